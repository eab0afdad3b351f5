public enum MazeStatus
{
	/// <summary>
	/// resolved is 0 and so the default, not closed or opened.
	/// </summary>
	resolved, closing, completed, punished, closed, opening, opened
}
