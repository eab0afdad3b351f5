/*
 * Names the creature "kolosse" and resets its variables through the inherited reset methods.
 */
using UnityEngine;

public class KolosseFonctions : CreatureUnique
{
    public KolosseFonctions()
    {
        nom = "kolosse";
    }
    public void RAZ(bool depuisDevirt = false)
    {
        // The default false skips razClassique, so only razMinimum runs; true runs razClassique
        // first.
        if (depuisDevirt)
        {
            razClassique();
        }
        razMinimum(); // on reinitialise les variable
    }
}
