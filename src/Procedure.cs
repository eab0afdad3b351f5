using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Procedure {
    public bool etat;

    public void msg_deja_init() {
        MSG.affMultiple(this.nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
    }

    public static List<Procedure> liste = new List<Procedure>();

    /// <summary>
    /// Starting an already active procedure shows nothing; msg_deja_init reports that case instead.
    /// </summary>
    public void initialiser() {
        if (etat == false) {
            etat = true;
            MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Finishing an inactive procedure does nothing and shows no message; pass false to clear the
    /// state silently.
    /// </summary>
    public void terminer(bool withMSG = true) {
        if (etat) {
            etat = false;
            if (withMSG) {
                MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("terminer"), MSGcolor.blue);
            }
        }
    }

    public void msg_pas_init() {
        MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("noinit"), MSGcolor.grey);
    }

    public string nom = string.Empty;

    public bool isActivated() {
        return etat;
    }

    public string stringEnCours() {
        return nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("enCours");
    }

    /// <summary>
    /// Same transition as terminer, but the message reports a cancellation instead of a completion.
    /// </summary>
    public void stopper(bool withMSG = true) {
        if (etat) {
            etat = false;
            if (withMSG)
                MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("annuler"), MSGcolor.blue);
        }
    }

    public Procedure(string NAME) {
        this.nom = NAME;
        this.etat = false;
        // Every constructed instance stays in the shared list for good; nothing shown ever removes
        // one, so the list only grows.
        Procedure.liste.Add(this);
    }

}
