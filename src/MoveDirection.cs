/// <summary>
/// Tells which way an entry moves in its group.
/// </summary>
public enum MoveDirection
{
	/// <summary>
	/// Towards the first entry.
	/// </summary>
	Up,
	/// <summary>
	/// Towards the last entry.
	/// </summary>
	Down
}
