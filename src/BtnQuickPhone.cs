/*
 * Drives one quick-dial button for a character: SetLG binds it and shows it only when a mission is
 * available, Maj recolors it by state, OnClick dials or stops following, and Raz unbinds and hides
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnQuickPhone : MonoBehaviour {
    public LyokoGuerrier lg;

    public Text letter;

    public Image colorBg;

    public string character;

    public void Maj() {
        // Skips recoloring while paused or restarting, so the previous colors stay.
        if (VarG.modePause || RAZ.restarting) {
            return;
        }
        if (lg != null) {
            // A blocker takes priority over being the current call, which takes priority over
            // being virtualized; any other case shows blue.
            if (lg.getBloqueur() != null) {
                letter.color = Color.grey;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.red;
            } else if (lg == ActionsF.telephone.appelLG) {
                letter.color = Color.white;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.orange;
            } else if (lg.isVirt()) {
                letter.color = Color.grey;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.green;
            } else {
                letter.color = Color.grey;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.blue;
            }
        } else {
            gameObject.SetActive(false);
        }
    }

    public void OnClick() {
        Debug.Log("Open phone for this LG");
        // Dials only a character that is neither the current caller nor virtualized, with a zero
        // put before its number.
        if (lg != ActionsF.telephone.appelLG && !lg.isVirt()) {
            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
            ActionsF.telephone.autoComposer("0" + lg.telephoneNumInt);
        } else if (lg == ActionsF.telephone.appelLG) {
            // Tapping the current caller's button clears its follow target instead of dialing.
            ActionsF.telephone.appelLG.realFollow = null;
        }
    }

    public void SetLG(LyokoGuerrier _lg) {
        gameObject.SetActive(true);
        lg = _lg;
        character = lg.nomTraduit;
        // Shows the first letter in upper case; an empty translated name makes Substring throw.
        letter.text = lg.nomTraduit.Substring(0, 1).ToUpper();
        gameObject.SetActive(lg.missionDisponible);
    }

    public void Raz() {
        lg = null;
        letter.text = "-";
        gameObject.SetActive(false);
    }
}
