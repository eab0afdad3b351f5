/// <summary>
/// Members keep declaration order, so the underlying ints run upward from zero with retrieveData.
/// </summary>
public enum ActionTour
{
	retrieveData, decypherDiary, codeLyoko, codeEarth, decypherCode, decypherSafe, deactivateTower,
	destroySector
}
