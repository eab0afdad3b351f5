/*
 * A named integer setting that runs from 0 to maxValue, starts at and resets to a chosen value,
 * steps upward with wraparound, and is read as a boolean or as a localized level word from
 * MSG.getWord. Each instance adds itself to the shared static liste when constructed.
 */
using System.Collections.Generic;
using UnityEngine;
public class LevelPreference {
	public int currentValue;
    private int initialValue;
	public bool hasNoneValue;

	public int maxValue = 2;
	public string nom=string.Empty;
    // Use this for initialization
    public LevelPreference(string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue = false) {
            nom = newNom;
            maxValue = newMaxValues;
            hasNoneValue = hasNONEValue;
            initialValue = initialChoice;
            currentValue = initialChoice;
            // Instances stay in liste for the life of the program, since nothing here removes
            // them.
            liste.AddRange(new LevelPreference[] {this});
    }
    public void resetValue() {
        currentValue = initialValue;
    }
	
	public bool toBool() {
		if (maxValue > 2) {
			Debug.LogWarning("errorLevelPreferenceValue is not meant to be a Boolean");
		}
		// Any nonzero value counts as true.
		if (currentValue == 0) {
			return false;
		} else {
			return true;
		}
	}

	public void Increase() {
		// The range includes maxValue, so with maxValue 2 the values cycle 0, 1, 2, 0.
		if (currentValue == maxValue) {
			currentValue = 0;
		} else {
			currentValue++;
		}
	}
	
	public string toLevelValue(bool isFeminine = false) {
		// A maxValue of 1 gives two states, read as no or yes.
		if (maxValue == 1) {
			if (currentValue == 0) {
				return MSG.getWord("non");
			} else {
				return MSG.getWord("oui");
			}
		} else {
            string txt = string.Empty;
            if (isFeminine) {
                txt = "_fem";
            }
			// Here 0 is the none level and the scale starts at 1, so a value of 2 reads "normal",
			// while without it reads "high".
			if (hasNoneValue) {
				if (currentValue == 4) {
					return MSG.getWord("veryhigh" + txt);
				} else if (currentValue == 3) {
					return MSG.getWord("high" + txt);
				} else if (currentValue == 2) {
					return MSG.getWord("normal" + txt);
				} else if (currentValue == 1) {
					return MSG.getWord("low" + txt);
				} else {
					return MSG.getWord("aucun" + txt);
				}
			} else {
				if (currentValue == 3) {
					return MSG.getWord("veryhigh" + txt);
				} else if (currentValue == 2) {
					return MSG.getWord("high" + txt);
				} else if (currentValue == 1) {
					return MSG.getWord("normal" + txt);
				} else {
					return MSG.getWord("low" + txt);
				}
			}
		}
	}

public static List<LevelPreference> liste=new List<LevelPreference>();
}
