/// <summary>
/// Names the pages of the control panel, in their order.
/// </summary>
public enum OptionsTab
{
	/// <summary>
	/// The groups and their titles.
	/// </summary>
	Profile = 0,
	/// <summary>
	/// The menu and button settings.
	/// </summary>
	Settings = 1,
	/// <summary>
	/// The account and other options.
	/// </summary>
	Options = 2
}
