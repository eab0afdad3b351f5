public enum TypePopup
{
	/// <summary>
	/// nothing is last, at 3; an unset field reads impossibleInfo, at 0.
	/// </summary>
	impossibleInfo, quitConfirm, earthAttackMin, nothing
}
