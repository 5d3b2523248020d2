using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

/// <summary>
/// Represents a profile: the groups of titles and the settings, saved to one file.
/// </summary>
[Serializable]
public sealed class ProfileStore
{
	#region Nested Types
	/// <summary>
	/// Represents a named group of entries.
	/// </summary>
	[Serializable]
	public sealed class ProfileGroup
	{
		internal string name;
		internal List<ProfileItem> items = new List<ProfileItem>();

		internal ProfileGroup(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Gets the group's name.
		/// </summary>
		public string GetName()
		{
			return name;
		}

		/// <summary>
		/// Gets the group's entries.
		/// </summary>
		public List<ProfileItem> GetItems()
		{
			return items;
		}
	}

	/// <summary>
	/// Represents one entry (title) of a group.
	/// </summary>
	[Serializable]
	public sealed class ProfileItem
	{
		internal string name;
		internal string path;
		internal string directory;
		internal string transparency = string.Empty;
		internal string icon = string.Empty;
		internal int position;

		internal ProfileItem(string path, int position)
		{
			this.name = Path.GetFileNameWithoutExtension(path);
			this.path = path;
			this.directory = Path.GetDirectoryName(path);
			this.position = position;
		}

		/// <summary>
		/// Gets the entry's name.
		/// </summary>
		public string GetName()
		{
			return name;
		}

		/// <summary>
		/// Gets the entry's file path.
		/// </summary>
		public string GetPath()
		{
			return path;
		}

		/// <summary>
		/// Gets the entry's directory.
		/// </summary>
		public string GetDirectory()
		{
			return directory;
		}

		/// <summary>
		/// Gets the entry's transparency text.
		/// </summary>
		public string GetTransparency()
		{
			return transparency;
		}

		/// <summary>
		/// Gets the entry's custom icon text.
		/// </summary>
		public string GetIcon()
		{
			return icon;
		}

		/// <summary>
		/// Gets the entry's position in its group, from 0.
		/// </summary>
		public int GetPosition()
		{
			return position;
		}
	}
	#endregion

	#region Fields
	// When this program last read or wrote the profile file, as the file's write time.
	static DateTime lastAccess;
	List<ProfileGroup> groups = new List<ProfileGroup>();
	int groupDelay = 4;
	int titleDelay = 2;
	bool altKey = true;
	bool balloonTips = true;
	bool rmbGrouping = true;
	bool titleOnTop = true;
	bool groupOnTop = true;
	bool autoActivate = true;
	int groupTransparency = 2;
	bool groupMenuOnTop = true;
	bool autoDeactivate = true;
	int titleOpacity = 1;
	bool groupCentered = true;
	bool clicksEscape = true;
	MouseButtons mouseButton = MouseButtons.Middle;
	bool clickHover = true;
	Keys clickModifier = Keys.None;
	bool ctrlExit;
	string host = string.Empty;
	string user = string.Empty;
	string password = string.Empty;
	bool singleUpdate;
	#endregion

	#region File
	static string GetPath()
	{
		return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ControlPanel", "profile");
	}

	/// <summary>
	/// Tells whether the profile file exists and was written since this program last read or wrote it.
	/// </summary>
	public static bool HasChanged()
	{
		string path = GetPath();
		return File.Exists(path) && File.GetLastWriteTimeUtc(path) > lastAccess;
	}

	/// <summary>
	/// Reads the profile file into this store, groups and settings.
	/// </summary>
	public void Load()
	{
		string path = GetPath();
		ProfileStore read;
		using (FileStream stream = File.OpenRead(path))
		{
			read = (ProfileStore)new BinaryFormatter().Deserialize(stream);
		}
		foreach (FieldInfo field in typeof(ProfileStore).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
		{
			field.SetValue(this, field.GetValue(read));
		}
		lastAccess = File.GetLastWriteTimeUtc(path);
	}

	/// <summary>
	/// Writes this store to the profile file.
	/// </summary>
	public void Save()
	{
		string path = GetPath();
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		using (FileStream stream = File.Create(path))
		{
			new BinaryFormatter().Serialize(stream, this);
		}
		lastAccess = File.GetLastWriteTimeUtc(path);
	}
	#endregion

	#region Groups
	ProfileGroup GetGroup(string name)
	{
		return groups.Find(group => group.name == name);
	}

	// The group's entries in position order.
	List<ProfileItem> GetItems(string group)
	{
		List<ProfileItem> items = new List<ProfileItem>(GetGroup(group).items);
		items.Sort((first, second) => first.position.CompareTo(second.position));
		return items;
	}

	/// <summary>
	/// Gets the groups in order.
	/// </summary>
	public List<ProfileGroup> GetGroups()
	{
		return groups;
	}

	/// <summary>
	/// Tells whether a group of that name exists.
	/// </summary>
	public bool HasGroup(string name)
	{
		return GetGroup(name) != null;
	}

	/// <summary>
	/// Adds an empty group at the end.
	/// </summary>
	public void AddGroup(string name)
	{
		groups.Add(new ProfileGroup(name));
	}

	/// <summary>
	/// Renames a group.
	/// </summary>
	public void RenameGroup(string oldName, string newName)
	{
		GetGroup(oldName).name = newName;
	}

	/// <summary>
	/// Tells whether a group holds at least one entry.
	/// </summary>
	public bool HasItems(string group)
	{
		return GetGroup(group).items.Count > 0;
	}

	/// <summary>
	/// Moves all entries of a group to the end of another, in order.
	/// </summary>
	public void MoveItems(string group, string target)
	{
		List<ProfileItem> destination = GetGroup(target).items;
		foreach (ProfileItem item in GetItems(group))
		{
			item.position = destination.Count;
			destination.Add(item);
		}
		GetGroup(group).items.Clear();
	}

	/// <summary>
	/// Deletes a group.
	/// </summary>
	public void DeleteGroup(string group)
	{
		groups.Remove(GetGroup(group));
	}

	/// <summary>
	/// Gets a group's entry names in position order.
	/// </summary>
	public List<string> GetItemNames(string group)
	{
		return GetItems(group).ConvertAll(item => item.name);
	}
	#endregion

	#region Entries
	/// <summary>
	/// Adds one entry per file at the end of a group.
	/// </summary>
	public void AddItems(string group, ArrayList paths)
	{
		List<ProfileItem> items = GetGroup(group).items;
		foreach (string path in paths)
		{
			items.Add(new ProfileItem(path, items.Count));
		}
	}

	/// <summary>
	/// Gets the entry at a position.
	/// </summary>
	public ProfileItem GetItem(string group, int index)
	{
		return GetGroup(group).items.Find(item => item.position == index);
	}

	/// <summary>
	/// Gets the entry of a name.
	/// </summary>
	public ProfileItem FindItem(string group, string name)
	{
		return GetGroup(group).items.Find(item => item.name == name);
	}

	/// <summary>
	/// Removes the entries at the positions given; the rest keep their positions.
	/// </summary>
	public void RemoveItems(string group, ArrayList positions)
	{
		GetGroup(group).items.RemoveAll(item => positions.Contains(item.position));
	}

	/// <summary>
	/// Sets the position of the entry of a name. Entries are renumbered from position 0 up and
	/// none moves down, so of several entries of that name the first not yet renumbered is taken.
	/// </summary>
	public void SetPosition(string group, string name, int position)
	{
		GetItems(group).Find(item => item.name == name && item.position >= position).position = position;
	}

	/// <summary>
	/// Swaps an entry with the one above or below it.
	/// </summary>
	public void MoveItem(string group, int index, MoveDirection direction)
	{
		int target = direction == MoveDirection.Up ? index - 1 : index + 1;
		ProfileItem item = GetItem(group, index);
		GetItem(group, target).position = index;
		item.position = target;
	}

	/// <summary>
	/// Renames an entry.
	/// </summary>
	public void RenameItem(string group, int index, string name)
	{
		GetItem(group, index).name = name;
	}

	/// <summary>
	/// Sets an entry's custom icon text.
	/// </summary>
	public void SetIcon(string group, int index, string text)
	{
		GetItem(group, index).icon = text;
	}

	/// <summary>
	/// Sets an entry's transparency text.
	/// </summary>
	public void SetTransparency(string group, int index, string text)
	{
		GetItem(group, index).transparency = text;
	}

	/// <summary>
	/// Sets an entry's directory.
	/// </summary>
	public void SetDirectory(string group, int index, string directory)
	{
		GetItem(group, index).directory = directory;
	}
	#endregion

	#region Settings
	/// <summary>
	/// Gets the group menu delay.
	/// </summary>
	public int GetGroupDelay()
	{
		return groupDelay;
	}

	/// <summary>
	/// Sets the group menu delay.
	/// </summary>
	public void SetGroupDelay(int value)
	{
		groupDelay = value;
	}

	/// <summary>
	/// Gets the title delay.
	/// </summary>
	public int GetTitleDelay()
	{
		return titleDelay;
	}

	/// <summary>
	/// Sets the title delay.
	/// </summary>
	public void SetTitleDelay(int value)
	{
		titleDelay = value;
	}

	/// <summary>
	/// Gets whether the Alt key forces activation.
	/// </summary>
	public bool GetAltKey()
	{
		return altKey;
	}

	/// <summary>
	/// Sets whether the Alt key forces activation.
	/// </summary>
	public void SetAltKey(bool value)
	{
		altKey = value;
	}

	/// <summary>
	/// Gets whether group balloon tips show.
	/// </summary>
	public bool GetBalloonTips()
	{
		return balloonTips;
	}

	/// <summary>
	/// Sets whether group balloon tips show.
	/// </summary>
	public void SetBalloonTips(bool value)
	{
		balloonTips = value;
	}

	/// <summary>
	/// Gets whether right-click grouping is on.
	/// </summary>
	public bool GetRmbGrouping()
	{
		return rmbGrouping;
	}

	/// <summary>
	/// Sets whether right-click grouping is on.
	/// </summary>
	public void SetRmbGrouping(bool value)
	{
		rmbGrouping = value;
	}

	/// <summary>
	/// Gets whether the title stays on top.
	/// </summary>
	public bool GetTitleOnTop()
	{
		return titleOnTop;
	}

	/// <summary>
	/// Sets whether the title stays on top.
	/// </summary>
	public void SetTitleOnTop(bool value)
	{
		titleOnTop = value;
	}

	/// <summary>
	/// Gets whether the group stays on top.
	/// </summary>
	public bool GetGroupOnTop()
	{
		return groupOnTop;
	}

	/// <summary>
	/// Sets whether the group stays on top.
	/// </summary>
	public void SetGroupOnTop(bool value)
	{
		groupOnTop = value;
	}

	/// <summary>
	/// Gets whether activation is automatic.
	/// </summary>
	public bool GetAutoActivate()
	{
		return autoActivate;
	}

	/// <summary>
	/// Sets whether activation is automatic.
	/// </summary>
	public void SetAutoActivate(bool value)
	{
		autoActivate = value;
	}

	/// <summary>
	/// Gets the group transparency.
	/// </summary>
	public int GetGroupTransparency()
	{
		return groupTransparency;
	}

	/// <summary>
	/// Sets the group transparency.
	/// </summary>
	public void SetGroupTransparency(int value)
	{
		groupTransparency = value;
	}

	/// <summary>
	/// Gets whether the group menu stays on top.
	/// </summary>
	public bool GetGroupMenuOnTop()
	{
		return groupMenuOnTop;
	}

	/// <summary>
	/// Sets whether the group menu stays on top.
	/// </summary>
	public void SetGroupMenuOnTop(bool value)
	{
		groupMenuOnTop = value;
	}

	/// <summary>
	/// Gets whether deactivation is automatic.
	/// </summary>
	public bool GetAutoDeactivate()
	{
		return autoDeactivate;
	}

	/// <summary>
	/// Sets whether deactivation is automatic.
	/// </summary>
	public void SetAutoDeactivate(bool value)
	{
		autoDeactivate = value;
	}

	/// <summary>
	/// Gets the title opacity.
	/// </summary>
	public int GetTitleOpacity()
	{
		return titleOpacity;
	}

	/// <summary>
	/// Sets the title opacity.
	/// </summary>
	public void SetTitleOpacity(int value)
	{
		titleOpacity = value;
	}

	/// <summary>
	/// Gets whether the group menu is centred.
	/// </summary>
	public bool GetGroupCentered()
	{
		return groupCentered;
	}

	/// <summary>
	/// Sets whether the group menu is centred.
	/// </summary>
	public void SetGroupCentered(bool value)
	{
		groupCentered = value;
	}

	/// <summary>
	/// Gets whether clicks close the group menu.
	/// </summary>
	public bool GetClicksEscape()
	{
		return clicksEscape;
	}

	/// <summary>
	/// Sets whether clicks close the group menu.
	/// </summary>
	public void SetClicksEscape(bool value)
	{
		clicksEscape = value;
	}

	/// <summary>
	/// Gets the mouse button that opens a group menu.
	/// </summary>
	public MouseButtons GetMouseButton()
	{
		return mouseButton;
	}

	/// <summary>
	/// Sets the mouse button that opens a group menu.
	/// </summary>
	public void SetMouseButton(MouseButtons value)
	{
		mouseButton = value;
	}

	/// <summary>
	/// Gets whether hovering opens a group menu.
	/// </summary>
	public bool GetClickHover()
	{
		return clickHover;
	}

	/// <summary>
	/// Sets whether hovering opens a group menu.
	/// </summary>
	public void SetClickHover(bool value)
	{
		clickHover = value;
	}

	/// <summary>
	/// Gets the modifier key.
	/// </summary>
	public Keys GetClickModifier()
	{
		return clickModifier;
	}

	/// <summary>
	/// Sets the modifier key.
	/// </summary>
	public void SetClickModifier(Keys value)
	{
		clickModifier = value;
	}

	/// <summary>
	/// Gets whether the Ctrl key exits the group.
	/// </summary>
	public bool GetCtrlExit()
	{
		return ctrlExit;
	}

	/// <summary>
	/// Sets whether the Ctrl key exits the group.
	/// </summary>
	public void SetCtrlExit(bool value)
	{
		ctrlExit = value;
	}

	/// <summary>
	/// Gets the host.
	/// </summary>
	public string GetHost()
	{
		return host;
	}

	/// <summary>
	/// Sets the host.
	/// </summary>
	public void SetHost(string value)
	{
		host = value;
	}

	/// <summary>
	/// Gets the user.
	/// </summary>
	public string GetUser()
	{
		return user;
	}

	/// <summary>
	/// Sets the user.
	/// </summary>
	public void SetUser(string value)
	{
		user = value;
	}

	/// <summary>
	/// Gets the password.
	/// </summary>
	public string GetPassword()
	{
		return password;
	}

	/// <summary>
	/// Sets the password.
	/// </summary>
	public void SetPassword(string value)
	{
		password = value;
	}

	/// <summary>
	/// Gets whether updates are checked once.
	/// </summary>
	public bool GetSingleUpdate()
	{
		return singleUpdate;
	}

	/// <summary>
	/// Sets whether updates are checked once.
	/// </summary>
	public void SetSingleUpdate(bool value)
	{
		singleUpdate = value;
	}
	#endregion
}
