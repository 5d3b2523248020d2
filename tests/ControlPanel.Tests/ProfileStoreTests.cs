/*
 * Builds a profile through the store's methods, saves it and reads it into a fresh store, checking
 * that groups, entry order, entry fields and settings come back; between steps it checks
 * HasChanged, which compares the file's write time with when this program last saved or loaded it.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The profile as the start saves and reads it.
/// </summary>
public class ProfileStoreTests : PanelTest
{
	[Fact]
	public void SavedProfileReadsBackAndHasChangedSeesAnotherWrite()
	{
		store.AddGroup("Games");
		store.AddGroup("Tools");
		store.AddItems("Tools", new ArrayList { "/opt/tools/a.exe", "/opt/tools/b.txt" });
		// Index 0 moves to 1 and b takes position 0, so later calls at index 0 touch b's entry.
		store.MoveItem("Tools", 0, MoveDirection.Down);
		store.SetTransparency("Tools", 0, "50");
		store.SetIcon("Tools", 0, "b.ico");
		store.SetGroupDelay(9);
		store.SetMouseButton(MouseButtons.Right);
		store.SetClickModifier(Keys.F3);
		store.SetPassword("secret");
		store.SetSingleUpdate(true);
		store.Save();
		Assert.False(ProfileStore.HasChanged());

		// Another program writes the file: this one has not read or written it since.
		string path = Path.Combine(folder, "ControlPanel", "profile");
		// Rewriting the same bytes moves the write time past the one Save recorded.
		File.WriteAllBytes(path, File.ReadAllBytes(path));
		Assert.True(ProfileStore.HasChanged());

		ProfileStore read = new ProfileStore();
		read.Load();
		Assert.False(ProfileStore.HasChanged());
		Assert.Equal(new[] { "Games", "Tools" }, read.GetGroups().ConvertAll(group => group.GetName()));
		Assert.Equal(new[] { "b", "a" }, read.GetItemNames("Tools"));
		ProfileStore.ProfileItem item = read.GetItem("Tools", 0);
		Assert.Equal(new[] { "b", "/opt/tools/b.txt", "/opt/tools", "50", "b.ico" }, new[] { item.GetName(), item.GetPath(), item.GetDirectory(), item.GetTransparency(), item.GetIcon() });
		// The title delay was never set, so its default of 2 must survive the round trip.
		Assert.Equal(new object[] { 9, MouseButtons.Right, Keys.F3, "secret", true, 2 }, new object[] { read.GetGroupDelay(), read.GetMouseButton(), read.GetClickModifier(), read.GetPassword(), read.GetSingleUpdate(), read.GetTitleDelay() });
	}
}
