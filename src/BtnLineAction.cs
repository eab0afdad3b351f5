/// <summary>
/// Click is zero and is therefore the value of an unset field.
/// </summary>
public enum BtnLineAction
{
	Click, Init, Enter
}
