/*
 * Resets this creature and stores its nom, a placeholder until SetName replaces it.
 */
using UnityEngine;

public class XanafiedFonctions : CreatureUnique {
    public void RAZ(bool depuisDevirt = false) {
        // Only when depuisDevirt is set does razClassique run, and it runs before razMinimum.
        if (depuisDevirt) {
            razClassique();
        }
        razMinimum();
    }
    public XanafiedFonctions() {
        nom = "undefined xanafiedLyokoWarrior";
    }
    public void SetName(string a) {
        nom = a;
    }
}
