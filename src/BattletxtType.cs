/// <summary>
/// Underlying values follow declaration order, with attackName at zero and combat at six.
/// </summary>
public enum BattletxtType
{
	attackName, tourAutre, critic, victoire, defaite, egalite, combat
}
