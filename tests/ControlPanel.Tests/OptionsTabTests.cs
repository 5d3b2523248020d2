using System.Windows.Forms;
using Xunit;

/// <summary>
/// The Options tab: account, Ctrl exit, single update and the password lock.
/// </summary>
public class OptionsTabTests : PanelTest
{
	[Fact]
	public void OptionsAreStoredAndAStoredPasswordIsLocked()
	{
		store.SetHost("localhost");
		store.SetPassword("secret");
		Open(OptionsTab.Options);
		TextBox password = Get<TextBox>("txtPassword");
		GroupBox grouping = Get<GroupBox>("gbBasicGrouping");
		Assert.Equal("localhost", Get<TextBox>("txtHost").Text);
		Assert.Equal('*', password.PasswordChar);
		Assert.True(grouping.Enabled);

		Get<TextBox>("txtHost").Text = "otherhost";
		Get<TextBox>("txtUser").Text = "player";
		Get<CheckBox>("chbOTransCtrl").Checked = true;
		Get<CheckBox>("chbSingleUpdate").Checked = true;
		Assert.Equal(new object[] { "otherhost", "player", true, true }, new object[] { store.GetHost(), store.GetUser(), store.GetCtrlExit(), store.GetSingleUpdate() });

		// Cancel puts the stored password back; OK clears it, and the next text is stored.
		Answer(Reply(DialogResult.Cancel), Reply(DialogResult.OK));
		password.Text = "x";
		Assert.Equal("secret", password.Text);
		Assert.Equal("secret", store.GetPassword());
		password.Text = "y";
		Assert.Equal(string.Empty, password.Text);
		Assert.Equal(string.Empty, store.GetPassword());
		Assert.False(grouping.Enabled);
		password.Text = "new";
		Assert.Equal("new", store.GetPassword());
		Assert.True(grouping.Enabled);
		Assert.Equal(new[] { "kl", "kl" }, seen);
	}
}
