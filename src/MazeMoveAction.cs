public enum MazeMoveAction
{
	/// <summary>
	/// stop is 0, so an unset action means no move.
	/// </summary>
	stop, forward, right, left, back
}
