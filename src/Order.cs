public enum Order
{
	/// <summary>
	/// attackCore is 0, so the default Order is attackCore, not nothing, which is 1.
	/// </summary>
	attackCore, nothing, harass, attackTower, attackSkid, defendTower, attackGarage
}
