/*
 * Tests the Profile tab against a store that the constructor fills with an empty group "Games" and
 * a group "Tools" holding four empty files a to d. Each test opens the tab, drives its controls,
 * and checks both what the list, combo box and labels show and what the store then holds. Choose
 * mimics a user picking a group and then one entry. Dialogs are answered by the handlers passed to
 * Answer in the order the dialogs appear, and their recorded codes are compared with seen.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The Profile tab: groups and their entries.
/// </summary>
public class ProfileTabTests : PanelTest
{
	readonly string[] files;

	public ProfileTabTests()
	{
		// Four empty files a.txt to d.txt are written in the test folder, and their full paths are
		// kept in this order.
		files = new[] { "a", "b", "c", "d" }.Select(name => Path.Combine(folder, name + ".txt")).ToArray();
		foreach (string file in files)
		{
			File.WriteAllText(file, string.Empty);
		}
		store.AddGroup("Games");
		store.AddGroup("Tools");
		// Tools holds a, b, c and d at positions 0 to 3, and Games stays empty.
		store.AddItems("Tools", new ArrayList(files));
	}

	string[] Listed()
	{
		return Get<ListBox>("lstFiles").Items.Cast<string>().ToArray();
	}

	string[] Groups()
	{
		return Get<ComboBox>("cmbGroups").Items.Cast<string>().ToArray();
	}

	void Choose(int group, int entry)
	{
		// A user's click puts the focus inside the tab first.
		Get<ListBox>("lstFiles").Focus();
		Get<ComboBox>("cmbGroups").SelectedIndex = group;
		// With several entries selectable, an earlier selection would otherwise stay selected
		// alongside the new one.
		Get<ListBox>("lstFiles").ClearSelected();
		Get<ListBox>("lstFiles").SelectedIndex = entry;
		// Runs the pending window messages so the tab reacts to the new selection before the test
		// reads it.
		Application.DoEvents();
	}

	string Shown(string label)
	{
		return Get<Label>(label).Text;
	}

	[Fact]
	public void ListsGroupsAndShowsTheChosenEntry()
	{
		store.MoveItem("Tools", 0, MoveDirection.Down);
		store.SetIcon("Tools", 1, "a.ico");
		store.SetTransparency("Tools", 1, "50");
		Open(OptionsTab.Profile);
		Assert.Equal(new[] { "Games", "Tools" }, Groups());
		// On opening, no group is picked yet, so the entry list is empty.
		Assert.Empty(Listed());

		Choose(1, 1);
		// Moving position 0 down swapped a and b, so entry 1 is now a, and the icon and
		// transparency set at position 1 belong to it.
		Assert.Equal(new[] { "b", "a", "c", "d" }, Listed());
		// By this assertion, lblCreDateContent holds the entry name, lblModDateContent the icon,
		// lblFileLL the full path, lblDirContent the folder and lblPathContent the transparency.
		Assert.Equal(new[] { "a", "a.ico", files[0], folder, "50" }, new[] { "lblCreDateContent", "lblModDateContent", "lblFileLL", "lblDirContent", "lblPathContent" }.Select(Shown));
		Assert.NotNull(Get<PictureBox>("picFileIcon").Image);
	}

	[Fact]
	public void AddingAGroupRefusesAnEmptyOrTakenName()
	{
		Open(OptionsTab.Profile);
		Answer(dialog =>
		{
			Name(string.Empty)(dialog);
			seen.Add(dialog.DialogResult.ToString());
			Name("Games")(dialog);
		}, Reply(DialogResult.OK), Name("Apps"));
		Click("btnGrpAdd");
		// "None" is the name dialog's result right after the empty name, so that name did not
		// close it; the taken name "Games" brings a message, answered OK, before "Apps" is
		// accepted.
		Assert.Equal(new[] { "kn", "None", "lh", "kn" }, seen);
		Assert.Equal(new[] { "Games", "Tools", "Apps" }, Groups());
		Assert.Equal("Apps", Get<ComboBox>("cmbGroups").SelectedItem);
	}

	[Fact]
	public void RenamingAGroupKeepsItsEntries()
	{
		Open(OptionsTab.Profile);
		Get<ComboBox>("cmbGroups").SelectedIndex = 1;
		Answer(Name("Games"), Reply(DialogResult.OK), Name("Apps"));
		Click("btnGrpAE");
		Assert.Equal(new[] { "le", "lh", "le" }, seen);
		Assert.Equal(new[] { "Games", "Apps" }, Groups());
		Assert.Equal(new[] { "a", "b", "c", "d" }, Listed());
		Assert.False(store.HasGroup("Tools"));
	}

	[Fact]
	public void DeletingAGroupMovesItsEntriesToThePickedGroup()
	{
		store.AddItems("Games", new ArrayList { "/opt/z.exe" });
		Open(OptionsTab.Profile);
		Get<ComboBox>("cmbGroups").SelectedIndex = 1;
		// Cancel at the third dialog keeps the group.
		Answer(Reply(DialogResult.Yes), Reply(DialogResult.Yes), Reply(DialogResult.Cancel));
		Click("btnGrpRmv");
		Assert.Equal(new[] { "Games", "Tools" }, Groups());

		Answer(Reply(DialogResult.Yes), Reply(DialogResult.Yes), Reply(DialogResult.OK));
		Click("btnGrpRmv");
		Assert.Equal(new[] { "Games" }, Groups());
		// Tools' entries are appended after Games' own entry z, so d lands at position 4 (1 + 3).
		Assert.Equal(new[] { "z", "a", "b", "c", "d" }, Listed());
		Assert.Equal("d", store.GetItem("Games", 4).GetName());

		// The only group asks once more, and No keeps it.
		Answer(Reply(DialogResult.Yes), Reply(DialogResult.No));
		Click("btnGrpRmv");
		// Two full rounds of three dialogs and then two for the last group make eight codes.
		Assert.Equal(new[] { "lg", "lh", "ky", "lg", "lh", "ky", "lg", "lg" }, seen);
		Assert.Equal(new[] { "Games" }, Groups());
	}

	[Fact]
	public void RemovingEntriesRenumbersTheRest()
	{
		Open(OptionsTab.Profile);
		Choose(1, 0);
		// Entries 0 and 2 (a and c) are now both selected.
		Get<ListBox>("lstFiles").SetSelected(2, true);
		Answer(Reply(DialogResult.OK));
		Click("btnFileRemove");
		Assert.Equal(new[] { "lg" }, seen);
		Assert.Equal(new[] { "b", "d" }, Listed());
		Assert.Equal(new[] { "b", "d" }, new[] { store.GetItem("Tools", 0).GetName(), store.GetItem("Tools", 1).GetName() });

		// Entries of the same name: the selected ones go, and each keeps its own new position.
		store.AddItems("Tools", new ArrayList { files[2], "/opt/b.exe", "/opt/d.exe" });
		// Switching to group 0 first makes Choose's pick of group 1 a real change, so the list is
		// filled again with the three added entries.
		Get<ComboBox>("cmbGroups").SelectedIndex = 0;
		Choose(1, 2);
		// The list is b, d, c, b, d; positions 2 and 4 (c and /opt/d.exe) are selected.
		Get<ListBox>("lstFiles").SetSelected(4, true);
		Answer(Reply(DialogResult.OK));
		Click("btnFileRemove");
		Assert.Equal(new[] { "b", "d", "b" }, Listed());
		// The remaining b and d keep their own paths: the d at files[3] stays and the second b is
		// /opt/b.exe.
		Assert.Equal(new[] { files[1], files[3], "/opt/b.exe" }, Enumerable.Range(0, 3).Select(index => store.GetItem("Tools", index).GetPath()));
	}

	[Fact]
	public void MovingAnEntryKeepsItChosen()
	{
		Open(OptionsTab.Profile);
		Choose(1, 1);
		Click("btnDown");
		Assert.Equal(new[] { "a", "c", "b", "d" }, Listed());
		Assert.Equal(new[] { "a", "c", "b", "d" }, store.GetItemNames("Tools"));
		// The moved entry stays selected at its new position 2.
		Assert.Equal(2, Get<ListBox>("lstFiles").SelectedIndex);
		Click("btnUp");
		Click("btnUp");
		Assert.Equal(new[] { "b", "a", "c", "d" }, store.GetItemNames("Tools"));
		Assert.Equal(0, Get<ListBox>("lstFiles").SelectedIndex);
		// At the top Up is disabled, and at the last position Down is.
		Assert.False(Get<Button>("btnUp").Enabled);
		Choose(1, 3);
		Assert.False(Get<Button>("btnDown").Enabled);
	}

	[Fact]
	public void RenamingAnEntryRefusesTheSameName()
	{
		Open(OptionsTab.Profile);
		Choose(1, 2);
		Answer(Name("c"), Reply(DialogResult.OK), Name("gamma"));
		Click("btnFileLL");
		// Giving the same name "c" brings a message, answered OK, and the dialog asks again.
		Assert.Equal(new[] { "ks", "lh", "ks" }, seen);
		Assert.Equal(new[] { "a", "b", "gamma", "d" }, Listed());
		Assert.Equal("gamma", Shown("lblCreDateContent"));
	}

	[Fact]
	public void ChangingAnEntrysIconTransparencyAndDirectory()
	{
		Open(OptionsTab.Profile);
		Choose(1, 2);
		// One answer per click, in click order: the icon first, then the transparency.
		Answer(Name("c.ico"), Name("40"));
		Click("btnFileIL");
		Click("btnFileRT");
		// The folder dialog is the system's; its choice ends in this store call.
		store.SetDirectory("Tools", 2, "/opt/games");
		// Choosing the entry again refreshes the labels from the store.
		Choose(1, 2);
		Assert.Equal(new[] { "ku", "kw" }, seen);
		Assert.Equal(new[] { "c.ico", "40", "/opt/games" }, new[] { "lblModDateContent", "lblPathContent", "lblDirContent" }.Select(Shown));
	}
}
