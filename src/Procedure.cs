/*
 * Each Procedure is a named on/off flag (etat) that reports its changes through MSG.affMultiple,
 * building each message from its name and MSG.getWord lookups. The constructor adds every instance
 * to the static liste. initialiser turns the flag on. terminer and stopper turn it off and differ
 * only in the word they print. suspendre sets a separate suspendu marker before stopping, and
 * reprendre switches the flag back on only when that marker is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Procedure {
    /// <summary>
    /// True while the procedure is active. initialiser and reprendre set it; terminer, stopper and
    /// suspendre clear it.
    /// </summary>
    public bool etat;

    public void msg_deja_init() {
        MSG.affMultiple(this.nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
    }

    /// <summary>
    /// Each constructor call appends here, and no code in this class removes entries.
    /// </summary>
    public static List<Procedure> liste = new List<Procedure>();

    /// <summary>
    /// Does nothing, and prints nothing, when the procedure is already active; msg_deja_init is not
    /// called from here.
    /// </summary>
    public void initialiser() {
        if (etat == false) {
            etat = true;
            MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Acts only on an active procedure and prints the "terminer" word; stopper does the same with
    /// "annuler".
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

    public void stopper(bool withMSG = true) {
        if (etat) {
            etat = false;
            if (withMSG)
                MSG.affMultiple(nom + " : " + MSG.getWord("procedure") + " " + MSG.getWord("annuler"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// A new procedure starts inactive and is registered in liste before the constructor returns.
    /// </summary>
    public Procedure(string NAME) {
        this.nom = NAME;
        this.etat = false;
        Procedure.liste.Add(this);
    }

    /// <summary>
    /// Set only when suspendre finds the procedure active; neither terminer nor stopper clears it.
    /// </summary>
    bool suspendu;

    /// <summary>
    /// Pauses an active procedure; reprendre brings it back.
    /// </summary>
    public void suspendre(bool withMSG = true) {
        // Suspending an inactive procedure has no effect, so suspendu never becomes true for a
        // procedure that was not running.
        if (etat) {
            suspendu = true;
            // withMSG passes through, so with false the procedure stops silently and keeps
            // suspendu set.
            stopper(withMSG);
        }
    }

    public void reprendre(bool withMSG = true) {
        // Because terminer does not clear suspendu, suspendre then terminer then reprendre still
        // reactivates the procedure.
        if (suspendu) {
            suspendu = false;
            // With messages on, initialiser sets etat and prints the init line; if etat is already
            // true it prints nothing. With messages off, etat is set directly.
            if (withMSG) {
                initialiser();
            } else {
                etat = true;
            }
        }
    }

    public void envoyerSM() {
        MSG.affMultiple(stringEnCours(), MSGcolor.blue);
    }

    public void __BB_OBFUSCATOR_0() {
    }

    public void __BB_OBFUSCATOR_1() {
    }

    public void __BB_OBFUSCATOR_7() {
    }

    public void __BB_OBFUSCATOR_8() {
    }

    public void __BB_OBFUSCATOR_9() {
    }

    public void __BB_OBFUSCATOR_12() {
    }

    public void __BB_OBFUSCATOR_13() {
    }

    public void __BB_OBFUSCATOR_16(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_17(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_18() {
    }

    public void __BB_OBFUSCATOR_19() {
    }

    public void __BB_OBFUSCATOR_20() {
    }

    public void __BB_OBFUSCATOR_21(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_23() {
    }

    public void __BB_OBFUSCATOR_24(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_25(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_26(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_29() {
    }

    public void __BB_OBFUSCATOR_31() {
    }

    public void __BB_OBFUSCATOR_32() {
    }

    public void __BB_OBFUSCATOR_33() {
    }

    public void __BB_OBFUSCATOR_35() {
    }

    public void __BB_OBFUSCATOR_36(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_37(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_38() {
    }

    public void __BB_OBFUSCATOR_40(bool withMSG = true) {
    }

    /// <summary>
    /// Returns etat, the same value as isActivated; this also holds for the other bool-returning
    /// members below.
    /// </summary>
    public bool __BB_OBFUSCATOR_44() {
        return etat;
    }

    public void __BB_OBFUSCATOR_45(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_47() {
    }

    public void __BB_OBFUSCATOR_48(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_51(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_53() {
    }

    public void __BB_OBFUSCATOR_54() {
    }

    public void __BB_OBFUSCATOR_56() {
    }

    public void __BB_OBFUSCATOR_59() {
    }

    public void __BB_OBFUSCATOR_61(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_62(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_63() {
    }

    public bool __BB_OBFUSCATOR_64() {
        return etat;
    }

    public void __BB_OBFUSCATOR_65(bool withMSG = true) {
    }

    public bool __BB_OBFUSCATOR_67() {
        return etat;
    }

    public bool __BB_OBFUSCATOR_68() {
        return etat;
    }

    /// <summary>
    /// Reads etat only and changes no state.
    /// </summary>
    public bool __BB_OBFUSCATOR_69() {
        return etat;
    }

    public void __BB_OBFUSCATOR_70(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_71() {
    }

    public void __BB_OBFUSCATOR_73(bool withMSG = true) {
    }

    public void __BB_OBFUSCATOR_77() {
    }

    public void __BB_OBFUSCATOR_78(bool withMSG = true) {
    }

}
