using System;
using System.Windows.Forms;

/// <summary>
/// Starts the control panel.
/// </summary>
public static class Program
{
	#region Methods
	/// <summary>
	/// Shows the control panel for the saved profile; OK saves it, Cancel writes nothing.
	/// </summary>
	/// <param name="args">Optionally the tab to open: Profile, Settings or Options.</param>
	[STAThread]
	public static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		ProfileStore store = new ProfileStore();
		if (ProfileStore.HasChanged())
		{
			store.Load();
		}
		using (OptionsForm form = new OptionsForm(store))
		{
			if (args.Length > 0)
			{
				form.SelectTab((OptionsTab)Enum.Parse(typeof(OptionsTab), args[0], true));
			}
			if (form.ShowDialog() == DialogResult.OK)
			{
				store.Save();
			}
		}
	}
	#endregion
}
