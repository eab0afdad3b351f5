/*
 * Names the creature "kalamar" and resets its variables through the inherited reset methods.
 */
using UnityEngine;

public class KalamarFonctions : CreatureUnique
{
    public KalamarFonctions()
    {
        nom = "kalamar";
    }
    public void RAZ(bool depuisDevirt = false)
    {
        // When depuisDevirt is true, razClassique runs before razMinimum; otherwise only
        // razMinimum runs.
        if (depuisDevirt)
        {
            razClassique();
        }
        razMinimum(); // on reinitialise les variable
    }
}
