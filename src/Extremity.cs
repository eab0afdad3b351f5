/*
 * Sets up a Lyoko element as a territory limit, with its translated display name.
 */
using UnityEngine;

public class Extremity : LyokoElement
{

    public override void Init()
    {
        elementType = ElementTypes.Limite;
        nomTraduit = MSG.getWord("extremeTerritoire");
    }
}
