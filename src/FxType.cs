public enum FxType
{
	/// <summary>
	/// Values follow declaration order, from transporter 0 to towerRegen 7.
	/// </summary>
	transporter, mantaBirth, chuteColumn, cloneAnalysis, blipTower, attack, towerAttacked, towerRegen
}
