using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The start: the saved profile shown at the tab named, OK saving it and Cancel writing nothing.
/// </summary>
public class ProgramTests : PanelTest
{
	static void NewRun()
	{
		// A new run of the program has not read or written the profile yet.
		typeof(ProfileStore).GetField("lastAccess", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, default(System.DateTime));
	}

	static void SetGroupDelay(Form panel, int value, string button, ref int tab, ref decimal shown)
	{
		NumericUpDown delay = (NumericUpDown)panel.Controls.Find("nudDelayGroup", true)[0];
		tab = ((TabControl)panel.Controls.Find("tabMain", true)[0]).SelectedIndex;
		shown = delay.Value;
		delay.Value = value;
		((Button)panel.Controls.Find(button, true)[0]).PerformClick();
	}

	[Fact]
	public void StartShowsTheNamedTabAndOkSavesWhileCancelWritesNothing()
	{
		store.SetGroupDelay(7);
		store.Save();
		NewRun();
		int tab = -1;
		decimal shown = 0;
		Answer(panel => SetGroupDelay(panel, 12, "btnOk", ref tab, ref shown));
		Program.Main(new[] { "settings" });
		Assert.Equal(1, tab);
		Assert.Equal(7, shown);

		NewRun();
		Answer(panel => SetGroupDelay(panel, 3, "btnCancel", ref tab, ref shown));
		Program.Main(new[] { "Settings" });
		Assert.Equal(12, shown);

		ProfileStore read = new ProfileStore();
		read.Load();
		Assert.Equal(12, read.GetGroupDelay());
	}
}
