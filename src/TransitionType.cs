public enum TransitionType
{
	/// <summary>
	/// nothing is 3 here; an unset field reads gameToResultGameOver, which is 0.
	/// </summary>
	gameToResultGameOver, menuToGame, resultToGame, nothing, introToMenu, initMenu, initResults,
	gameToMenu, gameToResultWin, resultToMenu
}
