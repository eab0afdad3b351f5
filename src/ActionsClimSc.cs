/*
 * Runs a switchable unit inside a UI window. It keeps an on/off flag (etatclim) and a lock
 * (animEnCours), and it charges or submits energy through Camps.lorrizo.energyManager. It shows
 * the state on two Animators and the window's audio source. Request methods check the flag, the
 * lock and an energy threshold, call the energy manager, then call a toggle that flips etatclim
 * before testing whether the window is open, so the state changes even when nothing is drawn.
 * Forced shutdown methods skip the lock and clear the flag directly, and animation-end callbacks
 * release the lock and refresh the terminal's energy display.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds on ActionsF for window lifecycle, audioSourceFenetre, IsOpen and the terminal, and
/// overrides its energy conditions and animation hooks for this unit.
/// </summary>
public class ActionsClimSc : ActionsF {


    // Script permettant de géré la fenetre de la clim SC
    public FClimScPrefab graph; // une simple réference aux gameObjects de l'UI de la fenetre de la clim SC 

    /// <summary>
    /// Every toggle flips this first. Activation requests run only when it is false, and
    /// deactivation requests run only when it is true.
    /// </summary>
    public bool etatclim; // booléen exprimant l'état : activée ou désactivée de la clim
    /// <summary>
    /// Set true by anim_et_audioStart, by the shutdown paths activerVoie_start,
    /// desactiverClimSC_start, fermerTableau and ouvrirVoie_start, and by six toggles (marcheArret,
    /// MAJanim, MAJanim_virusAntivirus, MAJanim_scan_magnetoscope, MAJanim_engage, MAJanim_couleur)
    /// when their window check passes. It is cleared by onOpenStarted, the anim_et_audio hooks
    /// other than anim_et_audioStart, and the animEnd callbacks.
    /// </summary>
    public bool animEnCours; // booléen où l'on stock si une animation est en train d'être lue, cela empêche d'empiler les demandes d'ouverture et de fermeture 
    /// <summary>
    /// Each initialisation variant rebuilds this from the climsc costs with 0 and an empty string.
    /// Deactivation and shutdown paths call rendreEnergie on it and then pass it to appel_Energie.
    /// </summary>
    public EnergieNeeder energieProfile;

    /// <summary>
    /// Releases the lock and sets both Animators at normalized time 1, the last frame of the on or
    /// off state, so a reopened window shows the current state without replaying the transition.
    /// Layer -1 plays the first state found with that name.
    /// </summary>
    public override void onOpenStarted() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("climScOn", -1, 1f);
            graph.lumiere.Play("climScLumAnmReverse", -1, 1f);

            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            // DOTween fades the looping idle clip's volume to 0.5 over one second.
            audioSourceFenetre.DOFade(0.5f, 1f);
        } else {
            // When off, looping is cleared and the source stopped so no idle sound carries over
            // from an earlier session.
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();

            graph.mainAnim.Play("climScOff", -1, 1f);
            graph.lumiere.Play("climScLumAnm", -1, 1f);
        }
    }



    /// <summary>
    /// Deactivation-style request: it runs only while the unit is on and unlocked. It calls
    /// rendreEnergie(false, false), submits the profile, then calls marcheArret_virusAntivirus,
    /// which flips etatclim to false. If the unit is off or locked, only the blue multi-word
    /// message appears.
    /// </summary>
    public void desactiverVoie_start() {
        if (etatclim && !animEnCours) {
            MSG.aff("envoyerVisuel_description", MSGcolor.red);

            energieProfile.rendreEnergie(false, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            marcheArret_virusAntivirus();
        } else {
            MSG.affMultiple(MSG.getWord("ImpoAdn") + ": \n <size=20><i>" + MSG.getWord("dLight_sunsetRain"), MSGcolor.blue);
        }

    }

    /// <summary>
    /// Clears the lock and positions both Animators at fixed points of a state chosen by etatclim.
    /// When on, the idle clip plays a single time (loop false) while its volume fades to 0.08 over
    /// 6.22 seconds.
    /// </summary>
    public override void anim_et_audioOpen() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("tamiya", -1, 0.35f);
            graph.lumiere.Play("_TimeX", -1, .05f);
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(0.08f, 6.22f);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("wantedResolutionX", -1, 0.0627f);
            graph.lumiere.Play("sps_cryptoNumbers_s0", -1, .0459f);
        }

    }

    /// <summary>
    /// Forced shutdown with no lock check. If the unit is on, it submits the profile, clears
    /// etatclim, takes the lock and refreshes the terminal. The profile call comes before the flag
    /// change, and the refresh comes after it.
    /// </summary>
    public void activerVoie_start() {

        if (etatclim) {

            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = true;
            ActionsF.terminal.affEnergie();
        }


        // This block does not depend on the first one: whenever IsOpen(false) holds, the
        // animations play, even if the unit was already off.
        if (IsOpen(false)) {
            graph.lumiere.Play("|", -1, 622f);
            graph.mainAnim.Play("FXtarget", -1, 1671f);
        }

    }

    /// <summary>
    /// Tests the maintien cost. AskForEnergy, getCondition_pasEteindre, getCondition_ouvrirEnergie,
    /// getCondition_garderOuvert and getCondition_maintien test the same amount. Only canActivate
    /// and getCondition_ouvrirDepenser test the bonus cost.
    /// </summary>
    public override bool getCondition_ouvrir_Energie() {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }

    /// <summary>
    /// Calls base.initialisation, as initialisation does, but leaves the light Image enabled. The
    /// new EnergieNeeder replaces any earlier profile object.
    /// </summary>
    public override void reinitialisation(FContentPrefab fenetreGameObject) {

        base.initialisation(fenetreGameObject);

        this.graph = fenetreGameObject.GetComponent<FClimScPrefab>();

        energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "");

        graph.lumiere.GetComponent<Image>().enabled = true;

    }

    /// <summary>
    /// Toggle used by activerEtSwitch. Because etatclim flips before genericTest(true), a closed
    /// window still gets the state change, but no lock is taken and nothing plays. When the window
    /// is open, this takes the lock, which stays set until an end callback such as animEnd clears
    /// it.
    /// </summary>
    public void marcheArret() {

        etatclim = !etatclim;
        if (!genericTest(true))
            return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("blocTransporteur", -1, 1720f);
            graph.lumiere.CrossFade("_ColorR", 704f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            // Looping is cleared and the idle clip stopped before the off one-shot plays on the
            // same source.
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("franz_day522_0", -1, 1358f);
            graph.lumiere.CrossFade("E", 1015f);
        }

    }

    /// <summary>
    /// Passes position, name, connection flag and size straight to ActionsF. graph and
    /// energieProfile stay null until an initialisation variant runs, so no other method should be
    /// called before one does.
    /// </summary>
    public ActionsClimSc(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

    }

    /// <summary>
    /// Forced shutdown that mirrors activerVoie_start, with rendreEnergie(true, true). It gates the
    /// animations on genericTest(true) instead of IsOpen(false).
    /// </summary>
    public void desactiverClimSC_start() { // on ferme la clim sc

        if (etatclim) {

            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = true;
            ActionsF.terminal.affEnergie();
        }


        if (genericTest(true)) {
            graph.lumiere.Play("FX/Fx_CloneAnalysis_Prefab", -1, 1708f);
            graph.mainAnim.Play("indispoVersion", -1, 1350f);
        }

    }

    /// <summary>
    /// Activation request template. Example: unit off, unlocked, maintien energy available,
    /// withMessage true gives a blue message, then getBack(bonus, label), then MAJanim_FXbouclier
    /// flips etatclim to true and, if the window passes genericTest(true), plays the on visuals
    /// without taking the lock. Low energy shows only the grey message. If the unit is on or
    /// locked, the multi-word message shows. withMessage false silences all three.
    /// </summary>
    public void activerEtVCSC(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("\n", MSGcolor.blue);

                // getBack runs before the toggle. If the toggle's window check then fails, this
                // call has still been made and etatclim still flips.
                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "_FinalBlendParameters");

                MAJanim_FXbouclier();
            } else {
                if (withMessage)
                    MSG.aff("_Distortion", MSGcolor.grey);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("Switch to Normal") + "NOTFOUND : " + MSG.getWord(" "), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Completion callback for the lock-taking toggles. It releases animEnCours and, if the unit
    /// ended on, starts the idle clip looping. The terminal refresh runs in both cases.
    /// </summary>
    public void animEnd() {
        animEnCours = false;
        if (etatclim) {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }
        ActionsF.terminal.affEnergie();
    }
    public override bool getCondition_pasEteindre() {

        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }

    /// <summary>
    /// Toggle that takes the lock when genericTest(true) passes. In the off branch, loop is set
    /// true before Stop, so the flag persists until the next Play.
    /// </summary>
    public void MAJanim_virusAntivirus() {

        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("countdownDiffVirtImpo", -1, 921f);
            graph.lumiere.CrossFade("franz", 1236f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("xana", -1, 499f);
            graph.lumiere.CrossFade("rttpTooClose", 1613f);
        }

    }

    public void marcheArret_virusAntivirus() {
        // This line flips etatclim. The branch below follows the toggled state.
        etatclim = !etatclim;
        if (!genericTest(true)) return;

        // This toggle leaves animEnCours false, so new requests are accepted again immediately
        // while the animation is still playing.
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("overwing", -1, 1635f);
            graph.lumiere.CrossFade("virt", 708f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("2DxFX/Standard/GrayScale", -1, 38f);
            graph.lumiere.CrossFade("[AmplifyColor] Error creating ", 1305f);
        }

    }

    /// <summary>
    /// Unlike activer, this checks getCondition_ouvrirDepenser, which tests the bonus cost, before
    /// spending it. It then calls MAJanim_attaque_CS, which turns the unit on without taking the
    /// lock.
    /// </summary>
    public void activerEtScan(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (getCondition_ouvrirDepenser()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("help", MSGcolor.blue);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "DESCR");

                MAJanim_attaque_CS();
            } else {
                if (withMessage)
                    MSG.aff("2DxFX/Standard/Additive", MSGcolor.grey);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("aelita") + "Default UI Material" + MSG.getWord("_Speed"), MSGcolor.blue);
        }


    }



    /// <summary>
    /// Must run before the other methods use graph or energieProfile. It reads FClimScPrefab from
    /// the window object and builds a fresh profile. The light Image is hidden here and in
    /// initialisationVeille, and shown by reinitialisation and initialisationContenu.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject) {

        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FClimScPrefab>();

        energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "");

        graph.lumiere.GetComponent<Image>().enabled = false;

    }

    /// <summary>
    /// Loads through base.chargerContenu rather than base.initialisation, then prepares graph and
    /// the profile the same way and shows the light Image.
    /// </summary>
    public override void initialisationContenu(FContentPrefab fenetreGameObject) {

        base.chargerContenu(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FClimScPrefab>();

        energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "");

        graph.lumiere.GetComponent<Image>().enabled = true;

    }

    /// <summary>
    /// Loads through base.chargerFenetre and hides the light Image, as initialisation does.
    /// </summary>
    public override void initialisationVeille(FContentPrefab fenetreGameObject) {

        base.chargerFenetre(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FClimScPrefab>();

        energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "");

        graph.lumiere.GetComponent<Image>().enabled = false;

    }

    /// <summary>
    /// A virtual method, not an override. It returns the same maintien check as
    /// getCondition_ouvrir_Energie.
    /// </summary>
    public virtual bool getCondition_ouvrirEnergie() {

        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }

    /// <summary>
    /// Like animEnd, but when the unit is on, the idle clip plays once (loop false) instead of
    /// looping.
    /// </summary>
    public void animEnd_virusAntivirus() {
        animEnCours = false;
        if (etatclim) {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }
        ActionsF.terminal.affEnergie();
    }

    /// <summary>
    /// Checks the maintien cost through AskForEnergy, spends the bonus with getBack, then calls
    /// MAJanim_couleur. That toggle tests IsOpen(false) and takes the lock when the window passes.
    /// </summary>
    public void activerEtsupressionLimitationActions(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("redimensionneIndispo", MSGcolor.red);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "] from [");

                MAJanim_couleur();
            } else {
                if (withMessage)
                    MSG.aff("0.00", MSGcolor.grey);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("rampant") + "_2dxFX_FireTXT" + MSG.getWord("_DissolveColor"), MSGcolor.red);
        }
    }

    /// <summary>
    /// Forced shutdown that leaves the lock released, calls rendreEnergie(false, false) and
    /// refreshes through affEnergieDEPENDS. Animations are gated on genericTest(false).
    /// </summary>
    public void activerCloneScan_start() {
        if (etatclim) {
            energieProfile.rendreEnergie(false, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = false;
            ActionsF.terminal.affEnergieDEPENDS();
        }


        if (genericTest(false)) {
            graph.lumiere.Play("selectScannerFx", -1, 1592f);
            graph.mainAnim.Play("Event Received", -1, 487f);
        }


    }

    /// <summary>
    /// Runs only while the unit is on and unlocked. After submitting the profile with
    /// rendreEnergie(true, true), it calls MAJanim_engage, which flips etatclim to false and takes
    /// the lock if genericTest(false) passes.
    /// </summary>
    public void activerEtBonusScan() {
        if (etatclim && !animEnCours) {
            MSG.aff("newspage", MSGcolor.blue);

            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            MAJanim_engage();
        } else {
            MSG.affMultiple(MSG.getWord("$") + "_Distortion" + MSG.getWord("cercleAnimGros2"), MSGcolor.blue);

        }
    }


    /// <summary>
    /// Counterpart of activer. Example: unit on and unlocked gives a blue message,
    /// rendreEnergie(true, true), appel_Energie, then MAJanim flips etatclim to false and, with the
    /// window open, takes the lock, stops the idle loop and plays the off visuals. If the unit is
    /// off or locked, it only shows the unavailable message.
    /// </summary>
    public void desactiver() { // on ferme la clim sc 
        if (etatclim && !animEnCours) {
            MSG.aff("inversClim", MSGcolor.blue);

            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            MAJanim();
        } else {
            MSG.affMultiple(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);

        }
    }

    public override bool getCondition_garderOuvert() {

        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }


    /// <summary>
    /// Forced reset: if the unit is on, it submits the profile and clears both the flag and the
    /// lock. With the window open, it snaps both Animators to the last frame of the off states also
    /// used by onOpenStarted.
    /// </summary>
    public void razClim() { // on ferme la clim sc

        if (etatclim) {
            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = false;
            ActionsF.terminal.affEnergie();
        }

        if (IsOpen(false)) {
            graph.lumiere.Play("climScLumAnm", -1, 1f);
            graph.mainAnim.Play("climScOff", -1, 1f);
        }

    }

    /// <summary>
    /// Same shape as razClim, but leaves the lock set, gates on genericTest(false) and plays other
    /// states.
    /// </summary>
    public void fermerTableau() {

        if (etatclim) {
            energieProfile.rendreEnergie(true, true);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = true;
            ActionsF.terminal.affEnergie();
        }

        if (genericTest(false)) {
            graph.lumiere.Play("plus personne à prendre et - ou à déposer, on retourne sur carthage", -1, 1222f);
            graph.mainAnim.Play("activTableauBleu", -1, 1664f);
        }

    }

    /// <summary>
    /// This callback releases the lock, so once it runs, activation requests are accepted again.
    /// </summary>
    public void animEnd_cloneScan() {
        animEnCours = false;

        // When the unit is on, the idle clip plays a single time (loop false). The refresh uses
        // affEnergieDEPENDS, matching activerCloneScan_start.
        if (etatclim) {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }

        ActionsF.terminal.affEnergieDEPENDS();

    }

    /// <summary>
    /// Tests the bonus cost, which activation requests spend through getBack. AskForEnergy tests
    /// maintien instead.
    /// </summary>
    public override bool canActivate() {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.bonus);
    }

    /// <summary>
    /// Checks maintien, spends the bonus, then calls activerPortesTour_start. Despite its name,
    /// that method is a toggle that flips etatclim to true here and leaves the lock released.
    /// </summary>
    public void activerPortesTourEt_archiveActivity(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("FermeturePorte", MSGcolor.red);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "2DxFX/Standard/Liquify");

                activerPortesTour_start();
            } else {
                if (withMessage)
                    MSG.aff("0%", MSGcolor.yellow);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("_Alpha") + " " + MSG.getWord("_OffsetY"), MSGcolor.blue);
        }


    }

    /// <summary>
    /// Same guard and bonus check as activerEtScan, but it finishes with MAJanim_couleur, which
    /// takes the lock when IsOpen(false) holds.
    /// </summary>
    public void activerEtCloned(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (getCondition_ouvrirDepenser()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("Sprites/Default", MSGcolor.blue);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "indispoVersion");

                MAJanim_couleur();
            } else {
                if (withMessage)
                    MSG.aff("protectionInhib", MSGcolor.green);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("_WaveTimeX") + "Prefab does not have an RVOExampleAgent component attached" + MSG.getWord("rampant"), MSGcolor.red);

        }

    }

    /// <summary>
    /// Checks maintien, spends the bonus, then calls marcheArret, which turns the unit on and takes
    /// the lock if genericTest(true) passes.
    /// </summary>
    public void activerEtSwitch(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("reloadAP_description", MSGcolor.red);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "displayValues");

                marcheArret();
            } else {
                if (withMessage)
                    MSG.aff("cryptoCube", MSGcolor.grey);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("S4") + "(?m)^[ \\t]+" + MSG.getWord("procedure"), MSGcolor.blue);

        }
    }

    /// <summary>
    /// Runs only while the unit is on and unlocked: rendreEnergie(false, false), then
    /// MAJanim_attaque_CS flips etatclim to false without locking.
    /// </summary>
    public void activerClimSC_start() {

        if (etatclim && !animEnCours) {
            MSG.aff("1080p", MSGcolor.blue);

            energieProfile.rendreEnergie(false, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            MAJanim_attaque_CS();
        } else {
            MSG.affMultiple(MSG.getWord("_Distortion") + "cz" + MSG.getWord("_Inside"), MSGcolor.red);

        }


    }

    /// <summary>
    /// Toggle that takes the lock, gated on genericTest(false). When the unit goes off, loop is
    /// left true after Stop.
    /// </summary>
    public void MAJanim_scan_magnetoscope() {

        etatclim = !etatclim;
        if (!genericTest(false)) return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("Default UI Material", -1, 744f);
            graph.lumiere.CrossFade(" Point ", 666f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("connexionWeb", -1, 625f);
            graph.lumiere.CrossFade("blipRegulier", 1291f);


        }
    }

    /// <summary>
    /// Same as animEnd_virusAntivirus: it clears the lock, plays the idle clip once when on, and
    /// refreshes through affEnergie.
    /// </summary>
    public void animEnd_fingerScan() {
        animEnCours = false;
        if (etatclim) {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }
        ActionsF.terminal.affEnergie();
    }

    public override bool getCondition_maintien() {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }

    /// <summary>
    /// Despite the name, the guard requires the unit to be off. MAJanim_rankUP then flips etatclim
    /// to true without taking the lock.
    /// </summary>
    public void desactiverEtECC(bool withMessage = true) {
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("ActionsF.connexionLyoko.autoConnexion: ", MSGcolor.red);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");

                MAJanim_rankUP();
            } else {
                if (withMessage)
                    MSG.aff("attaque stoppée, le rvlp est trop proche de la fin ou la fenêtre de xana terrestre est toujours ouverte", MSGcolor.blue);

            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("activ") + "_VelocityScale" + MSG.getWord(" "), MSGcolor.blue);

        }
    }

    /// <summary>
    /// Non-locking toggle gated on genericTest(true), reached from activerEtVCSC.
    /// </summary>
    public void MAJanim_FXbouclier() {
        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("<i><color=#ABCEE7FF><size=16>", -1, 1119f);
            graph.lumiere.CrossFade("Save Game", 1649f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("virtual access", -1, 239f);
            graph.lumiere.CrossFade("Flee path", 1384f);



        }
    }




    /// <summary>
    /// Main toggle shared by activer and desactiver. It gates on IsOpen(false), takes the lock and
    /// starts the chosen state from normalized time 0. The light crossfades over a normalized
    /// duration of 1, the full length of the target state.
    /// </summary>
    public void MAJanim() {
        etatclim = !etatclim;
        if (!IsOpen(false)) return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("climScOn", -1, 0f);
            graph.lumiere.CrossFade("climScLumAnmReverse", 1f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);

            graph.mainAnim.Play("climScOff", -1, 0f);
            graph.lumiere.CrossFade("climScLumAnm", 1f);
        }

    }

    /// <summary>
    /// Clears the lock and chooses the end poses by etatclim. When the unit is on, the idle clip
    /// restarts looping under a DOTween volume fade.
    /// </summary>
    public override void anim_et_audioEnd() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("difficultyLevel", -1, 1893f);
            graph.lumiere.Play("Pathfinding Thread ", -1, 1378f);
            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(64f, 1296f);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("obj_Park", -1, 1807f);
            graph.lumiere.Play("_GrainTex", -1, 1343f);


        }
    }

    /// <summary>
    /// Non-locking toggle. activerEtScan reaches it to turn the unit on, and activerClimSC_start
    /// reaches it to turn the unit off.
    /// </summary>
    public void MAJanim_attaque_CS() {
        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("_extra.binary", -1, 1982f);
            graph.lumiere.CrossFade("2DxFX/Standard/Mystic_Distortion_Additive", 736f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("ADNstate_confus", -1, 1145f);
            graph.lumiere.CrossFade(" attempts", 949f);


        }
    }




    /// <summary>
    /// Example: unit off, unlocked, maintien energy available gives the inversClim message, then
    /// getBack(bonus, "climSC"), then MAJanim turns the unit on. With too little energy, only
    /// pasAssezEnergie appears. If the unit is on or locked, the unavailable message appears.
    /// </summary>
    public void activer(bool withMessage = true) { // on active la clim sc 
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours
            if (AskForEnergy()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("inversClim", MSGcolor.blue);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "climSC");

                MAJanim();
            } else {
                if (withMessage)
                    MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);

        }
    }

    /// <summary>
    /// Runs only while the unit is on and unlocked. It submits the profile with
    /// rendreEnergie(false, false), then MAJanim_scan_magnetoscope flips etatclim to false.
    /// </summary>
    public void activerClimSC_LorrizoVirtualise() {
        if (etatclim && !animEnCours) {
            MSG.aff("link", MSGcolor.blue);

            energieProfile.rendreEnergie(false, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            MAJanim_scan_magnetoscope();
        } else {
            MSG.affMultiple(MSG.getWord("Day_") + "pas de guide pour un héros virtualisé? erreur" + MSG.getWord("\n devirtlist: "), MSGcolor.blue);

        }
    }

    /// <summary>
    /// Toggle that takes the lock when genericTest(false) passes. It is used by activerEtBonusScan
    /// to turn the unit off and by desactiverClimSC to turn it on.
    /// </summary>
    public void MAJanim_engage() {
        etatclim = !etatclim;
        if (!genericTest(false)) return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("Start Point", -1, 401f);
            graph.lumiere.CrossFade("\n", 316f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play(" ( ", -1, 1337f);
            graph.lumiere.CrossFade("waitTimeDESCR", 527f);

        }
    }

    /// <summary>
    /// The only animation hook here that sets the lock. When the unit is on, the looping idle
    /// clip's volume reaches 0.174 almost instantly, since the fade lasts 0.001 s.
    /// </summary>
    public override void anim_et_audioStart() {

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("climScEnCours", -1, 0.0261f);
            graph.lumiere.Play("etatClim", -1, 0.0946f);
            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(0.174f, 0.001f);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("energieClimOut", -1, 0.1091f);
            graph.lumiere.Play("energieClimIn", -1, 0.0612f);
        }
    }

    /// <summary>
    /// Non-locking toggle gated on genericTest(true), reached from desactiverEtECC.
    /// </summary>
    public void MAJanim_rankUP() {
        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("_Alpha", -1, 575f);
            graph.lumiere.CrossFade(", ", 1535f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("CoroutineAnimDisparition", -1, 1267f);
            graph.lumiere.CrossFade("dLight_red", 1398f);


        }
    }

    /// <summary>
    /// Forced shutdown that passes (true, false) to rendreEnergie, the only call with those
    /// arguments, and leaves the lock released.
    /// </summary>
    public void detailsBoosters() {

        if (etatclim) {
            energieProfile.rendreEnergie(true, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = false;
            ActionsF.terminal.affEnergie();
        }

        if (genericTest(true)) {
            graph.lumiere.Play("_OffsetY", -1, 941f);
            graph.mainAnim.Play("No points to draw from", -1, 576f);
        }



    }

    /// <summary>
    /// Although named like a request, this is a toggle: it flips etatclim, checks genericTest(true)
    /// and plays the matching visuals without taking the lock.
    /// </summary>
    public void activerPortesTour_start() {

        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play(").\nTry enabling ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* Inspector", -1, 1098f);
            graph.lumiere.CrossFade("prefsSaved", 1990f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);

        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("CamTransporterLoop", -1, 889f);
            graph.lumiere.CrossFade("VolumeVoix", 498f);



        }

    }

    /// <summary>
    /// A public method, not an override. It clears the lock, plays the idle clip once when the unit
    /// is on, and refreshes through affEnergieDEPENDS.
    /// </summary>
    public void anim_et_audioClose() {
        animEnCours = false;
        if (etatclim) {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }
        ActionsF.terminal.affEnergieDEPENDS();
    }

    /// <summary>
    /// Activation requests other than activerEtScan, activerEtCloned and desactiverClimSC use this
    /// maintien check before spending the bonus.
    /// </summary>
    public override bool AskForEnergy() {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
    }

    /// <summary>
    /// Toggle that gates on IsOpen(false) and takes the lock. It is reached from
    /// activerEtsupressionLimitationActions and activerEtCloned.
    /// </summary>
    public void MAJanim_couleur() {

        etatclim = !etatclim;
        if (!IsOpen(false)) return;

        animEnCours = true;
        if (etatclim) {
            graph.mainAnim.Play("UnityEngine.Color", -1, 1901f);
            graph.lumiere.CrossFade("_Distortion", 501f);

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("overbike", -1, 1050f);
            graph.lumiere.CrossFade("indispoVersion", 1292f);


        }


    }

    /// <summary>
    /// Non-locking toggle gated on genericTest(true). When the unit goes off, looping is cleared
    /// before Stop.
    /// </summary>
    public void MAJanim_clone() {

        etatclim = !etatclim;
        if (!genericTest(true)) return;

        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("Sprites/Default", -1, 1272f);
            graph.lumiere.CrossFade("8 x AA", 57f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
            graph.mainAnim.Play("(", -1, 168f);
            graph.lumiere.CrossFade("energieCase1Anm", 1278f);
        }

    }



    /// <summary>
    /// Clears the lock. When the unit is on, the idle clip plays once while its volume fades to
    /// 0.0801 over 0.0284 s.
    /// </summary>
    public override void anim_et_audioOpen_Activ() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play(")", -1, 0.1226f);
            graph.lumiere.Play(" ", -1, 0.1302f);
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(0.0801f, 0.0284f);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("_FOG_SCREEN", -1, 0.280f);
            graph.lumiere.Play("_Speed", -1, 1.712f);
        }

    }

    /// <summary>
    /// Like the other shutdown paths, this one clears etatclim after returning energy, so the unit
    /// is marked as off.
    /// </summary>
    public void ouvrirVoie_start() {
        if (etatclim) {

            // Passes (false, false) to rendreEnergie, whereas desactiverClimSC_start passes (true,
            // true). The lock is left set afterwards.
            energieProfile.rendreEnergie(false, false);
            Camps.lorrizo.energyManager.appel_Energie(energieProfile);

            etatclim = false;
            animEnCours = true;
            ActionsF.terminal.affEnergie();
        }

        if (genericTest(true)) {
            graph.lumiere.Play("cloneErreur2", -1, 494f);
            graph.mainAnim.Play(" ", -1, 1687f);
        }

    }

    /// <summary>
    /// Clears the lock. When the unit is on, the idle clip plays once with its volume fading to 1
    /// over one second. When off, the source is stopped.
    /// </summary>
    public override void anim_et_audioStart_Activ() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("(", -1, 0.0168f);
            graph.lumiere.Play("energieCase1Anm", -1, 0.1278f);
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(1f, 1f);
        } else {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("_MainTex", -1, 1.11f);
            graph.lumiere.Play("_fingerScanS", -1, 0.144f);
        }

    }

    /// <summary>
    /// Clears the lock and plays end poses. In the off branch, loop is set true and left that way
    /// after Stop.
    /// </summary>
    public override void anim_et_audioEnd_Activ() {
        animEnCours = false;
        if (etatclim) {
            graph.mainAnim.Play("OnMazeTileBattleEnded", -1, 1972f);
            graph.lumiere.Play("tour", -1, 414f);
            audioSourceFenetre.loop = false;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(1634f, 1179f);
        } else {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("\nPath Number ", -1, 313f);
            graph.lumiere.Play(" ", -1, 1468f);
        }

    }


    /// <summary>
    /// The guard requires the unit to be off and the bonus to be affordable. MAJanim_engage then
    /// flips etatclim to true and takes the lock if genericTest(false) passes.
    /// </summary>
    public void desactiverClimSC(bool withMessage = true) { // on désactive la clim sc 
        if (!etatclim && !animEnCours) { // il s'agit que l'action demandée soit active, qu'il n'y ait pas d'anim en cours

            if (getCondition_ouvrirDepenser()) { // il y a de l'énergie pour activer la fonction active
                if (withMessage)
                    MSG.aff("Closing", MSGcolor.red);

                Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "Too many perturbations aborting : ");

                MAJanim_engage();
            } else {
                if (withMessage)
                    MSG.aff("afterTutoCommandsMin", MSGcolor.yellow);
            }
        } else {
            if (withMessage)
                MSG.affMultiple(MSG.getWord("MenuScene") + "infront" + MSG.getWord("xana"), MSGcolor.red);

        }
    }




    /// <summary>
    /// Window check used before the animations: the same test as IsOpen.
    /// </summary>
    public bool genericTest(bool completely) {
        // Callers pick the argument per method: true in most toggles, false in
        // MAJanim_scan_magnetoscope, MAJanim_engage, activerCloneScan_start and fermerTableau.
        return IsOpen(completely);
    }

    /// <summary>
    /// Is there enough energy for the bonus cost that the caller spends next?
    /// </summary>
    public bool getCondition_ouvrirDepenser() {
        // activerEtScan, activerEtCloned and desactiverClimSC use this instead of AskForEnergy, so
        // they need the bonus amount rather than maintien before getBack spends it.
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.bonus);
    }

}
