using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The profile folder is set through the process environment, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the control panel on a profile in a temporary folder, drives its controls and answers
/// the dialogs it opens from a timer, as a user would.
/// </summary>
public abstract class PanelTest : IDisposable
{
	#region Fields
	/// <summary>The temporary folder that XDG_CONFIG_HOME points at.</summary>
	protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	/// <summary>The profile the form is made with.</summary>
	protected readonly ProfileStore store;
	/// <summary>The open control panel.</summary>
	protected OptionsForm form;
	/// <summary>The caption of each dialog answered, in order.</summary>
	protected readonly List<string> seen = new List<string>();
	readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
	readonly Timer timer = new Timer();
	Form answered;
	#endregion

	#region Constructors
	/// <summary>
	/// Points the profile at a new temporary folder.
	/// </summary>
	protected PanelTest()
	{
		Directory.CreateDirectory(folder);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
		store = new ProfileStore();
		timer.Interval = 20;
		timer.Tick += AnswerDialog;
		timer.Start();
	}
	#endregion

	/// <summary>
	/// Closes the form and removes the folder.
	/// </summary>
	public void Dispose()
	{
		timer.Dispose();
		if (form != null)
		{
			form.Dispose();
		}
		Directory.Delete(folder, true);
	}

	/// <summary>
	/// Makes the form with the store, as the program does, and shows it at a tab.
	/// </summary>
	protected void Open(OptionsTab tab)
	{
		form = new OptionsForm(store);
		form.SelectTab(tab);
		form.Show();
		Application.DoEvents();
	}

	/// <summary>
	/// Finds a control of the open form.
	/// </summary>
	protected T Get<T>(string name) where T : Control
	{
		return (T)form.Controls.Find(name, true)[0];
	}

	/// <summary>
	/// Clicks a button of the open form.
	/// </summary>
	protected void Click(string name)
	{
		Get<Button>(name).PerformClick();
		Application.DoEvents();
	}

	/// <summary>
	/// Queues the answers to the next dialogs, one each.
	/// </summary>
	protected void Answer(params Action<Form>[] steps)
	{
		foreach (Action<Form> step in steps)
		{
			answers.Enqueue(step);
		}
	}

	/// <summary>
	/// Types a name into a name dialog and clicks OK.
	/// </summary>
	protected static Action<Form> Name(string text)
	{
		return dialog =>
		{
			dialog.Controls.Find("txtName", true)[0].Text = text;
			((Button)dialog.Controls.Find("btnOk", true)[0]).PerformClick();
		};
	}

	/// <summary>
	/// Closes a dialog or message box with a result.
	/// </summary>
	protected static Action<Form> Reply(DialogResult result)
	{
		return dialog => dialog.DialogResult = result;
	}

	void AnswerDialog(object sender, EventArgs e)
	{
		foreach (Form open in Application.OpenForms)
		{
			// A dialog shown again keeps its last result, so the one just answered is passed over.
			if (open.Modal && open.Visible && open != answered)
			{
				answered = open;
				seen.Add(open.Text);
				try
				{
					(answers.Count > 0 ? answers.Dequeue() : Reply(DialogResult.Cancel))(open);
				}
				catch (Exception error)
				{
					seen.Add(error.Message);
					open.DialogResult = DialogResult.Cancel;
				}
				return;
			}
		}
	}
}
