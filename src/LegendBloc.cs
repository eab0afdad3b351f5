/*
 * Fills one legend entry with a card sprite chosen by colour, a symbol sprite chosen by name and a
 * label.
 */
using UnityEngine;
using UnityEngine.UI;

public class LegendBloc : MonoBehaviour {
    public Image spCarte, spSymbole;
    public Text txt;
    public string nomRef, nomSymbole;

    private void Start () {
	}
public void setValues (string colorName, string nom){
      nomRef = nom;  
      	nomSymbole = nomRef;
		// Remapping only nomSymbole leaves the label text built from nomRef unchanged.
		if (nomRef == "lorrizo") {
			nomSymbole = "franz";
		}
		// A warrior name on purple_1 or red_1 gets a prefixed or suffixed label instead of its
		// plain translated name.
		if (colorName == "purple_1" && LyokoGuerrier.isLyokoGuerrier(nom)) {
			txt.text = nomRef + " " + MSG.getWord("xanatified");
		} else if (colorName == "red_1" && LyokoGuerrier.isLyokoGuerrier(nom)) {
			txt.text = MSG.getName("polymorphe") + "\n" + nomRef;
		} else {
			txt.text = MSG.getName(nomRef);
		}
		if (colorName == "yellow_1" && nom == "clone") {
			nomSymbole = "clone";
		}
		if (nom == "rampant_franz") {
			nomSymbole = "rampant";
		}
		if (nom == "manta_franz") {
			nomSymbole = "manta";
		}
		spCarte.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, colorName, true);
		// The symbol sprite is looked up as "symbole_" plus nomSymbole, so "rampant_franz" loads
		// "symbole_rampant".
		spSymbole.sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "symbole_" + nomSymbole, true);
    }
}
