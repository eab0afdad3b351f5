/*
 * Unity asset pairing a sprite with a name; Get scans the shared VarG flag list for an exact name
 * match.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "FlagSprite", menuName = "ScriptableObjects/FlagSprite", order = 1)]
public class FlagSprite : ScriptableObject
{
    public Sprite sprite;
    public string nom;

    // Recherche des FlagSprite.
    public static FlagSprite Get(string NOM)
    {
        VarG VARG = VarG.instance;
        foreach (FlagSprite a in VARG.flagSpriteList)
        {
            if (a.nom == NOM)
            {
                // With repeated names, the first in list order wins.
                return a;
            }
        }

        // Null when nothing matches or the list is empty.
        return null;
    }
}
