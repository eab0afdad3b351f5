/*
 * Runs a window whose buttons drive two Animators held in graph, blocModele and MainAnim, and
 * whose mission buttons check the state of VarG.aelita and its guide before starting a transition.
 * The terminal buttons share one pattern: they read the inherited etat value and blocModele's
 * current speed, then show a message through MSG, play a sound, or restart the block animation.
 * Each of them ends by passing a boolean to TowerInterior3D.action_codeTerre. The mission handlers
 * share a layered gate: the character must be virtual and not in the DnaModes value the handler
 * excludes, the guide must be inside a tower, and any current vehicle must be inside one too. The
 * guide's tower must then allow passage and the guide must be upTour before the success icon,
 * sound, transition and setInDevirt run. graph is filled only by the overrides that take an
 * FContentPrefab, so one of them must run before any handler, and the other overrides switch
 * ActionsF.lecteurCD between the mataelita and nothing programs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

//Logic for matériel aelita
public class ActionsMatAelita : ActionsF
{
    //pour acceder plus rapidement aux assets sans devoir les GetComponent en permanence
    public FMatAelitaPrefab graph;
    public bool terminerCheckMission;

    /// <summary>
    /// Hands all six arguments unchanged to ActionsF, so with the defaults the window is named
    /// "unnamed" and has position 0,0 and size 0,0; graph stays null here and is filled only by a
    /// later initialisation call.
    /// </summary>
    public ActionsMatAelita(float crdX = 0,
								float crdY = 0,
                                string Nfenetre = "unnamed",
								bool LYOKOCONNECTneed = false,
								int sizeX = 0,
								int sizeY = 0)
        : base(crdX, crdY, Nfenetre,LYOKOCONNECTneed,sizeX,sizeY) { }

    /// <summary>
    /// Plays both animators from normalized time 0 and then sets their speed to 0, which holds each
    /// one on its first frame until a button moves it. A blocModele speed of 0 is also what lets
    /// lancer's test (speed != 1) start the block animation, so reopening the window makes the test
    /// available again.
    /// </summary>
    public override void onOpenStarted()
    {
        // Layer -1 asks the Animator to play the first state with this name, whatever layer it is
        // on; the third argument is the normalized start time.
        graph.blocModele.Play("matAelitaBlocAnm",-1,0);
        graph.blocModele.speed = 0;
        graph.MainAnim.Play("matAelitaAnm", -1,0 );
        graph.MainAnim.speed = 0;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Restarts MainAnim from its first frame at speed 1, which releases the freeze that
    /// onOpenStarted leaves on it; blocModele is left untouched.
    /// </summary>
    public void finAnimModele()
    {
        graph.MainAnim.Play("matAelitaAnm", -1, 0);
        graph.MainAnim.speed = 1;
    }
    /// <summary>
    /// Clears the CD reader only while mataelita is still its selected program, so another program
    /// chosen in the meantime is not overwritten.
    /// </summary>
    public override void onCloseFinished()
    {
        if(ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }
    /// <summary>
    /// Switches the reader to nothing with no check on the current program, unlike onCloseFinished,
    /// which checks first.
    /// </summary>
    public override void onCloseStarted()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public void playSonPasse()
    {
    }
    public void playSonMiniPasse()
    {
    }

    /// <summary>
    /// Returns its verdict through TowerInterior3D.action_codeTerre rather than through a return
    /// value. Example: after onOpenStarted the speed is 0 and etat is, say, 2, so the middle branch
    /// runs and true is sent; a second press finds speed 1 and sends false along with the "already
    /// started" message key.
    /// </summary>
    public void lancer()
    {
        bool b = false;
        // An etat of 0 or 3 blocks the test whatever state the animation is in.
        if (etat == (uint)0 || etat == (uint)3)
        {
            MSG.aff("devImpoAelita",MSGcolor.grey);
            b = false;
        }
        else if (graph.blocModele.speed != 1)
        {
            // Speed 1 doubles as the marker that the test is running, so it has to be set before
            // the next press reads it; Play restarts the bloc animation at normalized time 0.
            graph.blocModele.speed = 1;
            graph.blocModele.Play("matAelitaBlocAnm", -1, 0);
            // The sound goes through the shared ActionsF.matAelita instance's audio source rather
            // than through this object's own audioSourceFenetre field.
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = true;
        }
        else
        {
            MSG.aff("testDejaCommencer", MSGcolor.grey);
            b = false;
        }
        // Called on all three branches, so every press reports a result, including the refusals.
        TowerInterior3D.action_codeTerre(b);
    }
    #region boutons présents sur l'écran

    /// <summary>
    /// Follows the lancer pattern, but with etat 0 or 7 as the blocking values, 995 as the
    /// comparison speed and 303 as the new speed; all three branches set b to false, so
    /// action_codeTerre always receives false from here.
    /// </summary>
    public void editer()
    {
        bool b = false;

        if (etat == (uint)0 || etat == (uint)7)
        {

            MSG.__BB_OBFUSCATOR_44("delmas", MSGcolor.darkgreen);
            b = false;
        }
        else if (graph.blocModele.speed != 995)
        {
            // From the speed of 0 that onOpenStarted leaves, 0 != 995 holds, so this branch sets
            // the speed to 303; on the next press 303 != 995 still holds, and the branch runs
            // again.
            graph.blocModele.speed = 303;
            graph.blocModele.Play(" ", -1, 973);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.aff("graph",MSGcolor.red);
            b = false;
        }
        // Receives the false set on whichever branch ran.
        TowerInterior3D.action_codeTerre(b);
    }

    /// <summary>
    /// Starts with b true. etat 0 or 5 gives a message and true, a speed other than 1706 sets the
    /// speed to 1820, restarts the bloc animation at normalized time 479 and gives false, and a
    /// speed of exactly 1706 gives true.
    /// </summary>
    public void creaVirtuelle()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)5)
        {

            MSG.__BB_OBFUSCATOR_49("_Offset", MSGcolor.red);
            b = true;


        }
        else if (graph.blocModele.speed != 1706)
        {
            // Because 1820 differs from 1706, a repeated press takes this branch again instead of
            // the else branch.
            graph.blocModele.speed = 1820;
            graph.blocModele.Play("#", -1, 479);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_118("_Distortion", MSGcolor.orange);
            b = true;
        }
        // Only the middle branch sends false.
        TowerInterior3D.action_codeTerre(b);
    }
    #endregion
    #region terminer(iris teste)
    /// <summary>
    /// Checks run in this order: the shared virtual/tower gate, then tower passage, then the guide
    /// being upTour. The first check that fails shows the red anomaly icon, plays the failure sound
    /// and shows its own message key; only when all three pass does devirtualisation start.
    /// </summary>
    public void terminer()
    {
        terminerCheckMission = true;
        // Short-circuit evaluation means GetGuide() is reached only once isVirt() is true, and the
        // vehicle's inTour is read only when _currentVehicule is not null. terminer refuses the
        // bugEarthCode DNA state.
        if (!VarG.aelita.isVirt()
             || VarG.aelita.dna_getState() == DnaModes.bugEarthCode
             || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
             || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour ) )
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("erreurMat_generic", MSGcolor.red);

        }
        else
        {
            // The tower is looked up by the guide's id_UNIV_tourEntrable, and only after the gate
            // has confirmed that the guide is inside a tower.
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            // A tower that does not allow passage fails before upTour is even checked.
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("erreurMat_passage", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                // Same failure output as the passage case; only the message key differs.
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("erreurMat_upTour", MSGcolor.red);
            }
            else
            {
                // Analytics events are sent only from built players, never from editor play
                // sessions.
                if (!Application.isEditor)
                {
                    // The sector is reported 1-based and joined to the territory's basic name;
                    // ID_de_secteur 0 on a territory whose basic name is N gives "1_N", and the
                    // territory also goes out as its own field.
                    Analytics.CustomEvent("codeTerre", new System.Collections.Generic.Dictionary<string, object> { { "tour_sector", (tourOccup.ID_de_secteur + 1).ToString() + "_" + tourOccup.GetTerritoire().getBasicName() }, { "territoire", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                // The transition starts before the character's flags change, and terminer passes
                // setInDevirt the flags true, false, false, false.
                ActionsF.transition.commencer_devirt();
                VarG.aelita.setInDevirt(true, false, false, false);
            }
        }
    }

    /// <summary>
    /// Uses the same gate and check order as terminer, but refuses DnaModes.virtuel instead of
    /// bugEarthCode and sets terminerCheckMission to false.
    /// </summary>
    public void virtualisation()
    {
        terminerCheckMission = false;
        // As in terminer, the isVirt() tests inside the later terms let GetGuide() run only for a
        // virtual character.
        if (!VarG.aelita.isVirt()
                                        || VarG.aelita.dna_getState() == DnaModes.virtuel
                                        || (VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour)
                                        || (VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff(" has no com card to close", MSGcolor.blue);
        }
        else
        {

       
            // Reached only when the guide and any vehicle are inside a tower.
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("Couldn't read .obj file at '", MSGcolor.blue);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_118("timelineCreated", MSGcolor.blue);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // Adds 0 rather than 1 to the sector index, so sector 0 is reported as "0"
                    // here, where terminer would report "1".
                    Analytics.CustomEvent(".", new System.Collections.Generic.Dictionary<string, object> { { "_SF_MainRamp", (tourOccup.ID_de_secteur + 0).ToString() + "transition" + tourOccup.GetTerritoire().getBasicName() }, { "idleToile", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_44();
                // Flags true, false, true, false; EndVirt and virtualisationNeutre pass the same
                // four.
                VarG.aelita.setInDevirt(true, false, true, false);
            }

        }

    }
    /// <summary>
    /// Refuses DnaModes.monster and sets terminerCheckMission to true; otherwise it follows
    /// terminer's order of checks.
    /// </summary>
    public void deVirtualisation()
    {
        terminerCheckMission = true;
        // Short-circuit order again keeps GetGuide() and the vehicle access behind isVirt() and
        // the null test.
        if (!VarG.aelita.isVirt()
                                        || VarG.aelita.dna_getState() == DnaModes.monster
                                        || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
                                        || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_73(": ", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_73("y", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_44("aelita", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // Like virtualisation, this adds 0 to the sector index.
                    Analytics.CustomEvent("inhibitors", new System.Collections.Generic.Dictionary<string, object> { { ": ", (tourOccup.ID_de_secteur + 0).ToString() + ") wasn't found" + tourOccup.GetTerritoire().getBasicName() }, { "\n", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_44();
                // The only handler that passes false, false, false, true.
                VarG.aelita.setInDevirt(false, false, false, true);
            }
        }

    }

    /// <summary>
    /// Refuses DnaModes.exchange and sets terminerCheckMission to false before checking anything.
    /// </summary>
    public void FusionTour1()
    {
        terminerCheckMission = false;
        // Same four-term gate as the other mission handlers; only the refused DNA state changes
        // from one handler to the next.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.exchange
            ||( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
            ||( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("aelita", MSGcolor.red);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_61(", dispo pour aller attaquer le coeur de Lyoko", MSGcolor.blue);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_118("Sprites/Default", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent("EndPouvoir", new System.Collections.Generic.Dictionary<string, object> { { "m_MouseLook", (tourOccup.ID_de_secteur + 1).ToString() + "cy" + tourOccup.GetTerritoire().getBasicName() }, { "maze", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_34();
                // Flags false, true, true, false.
                VarG.aelita.setInDevirt(false, true, true, false);
            }

        }
    }
    /// <summary>
    /// Refuses DnaModes.nothing, so a character in that DNA state always fails at the first check
    /// here; it sets terminerCheckMission to true.
    /// </summary>
    public void FusionTour2()
    {
        terminerCheckMission = true;
        // Same short-circuit order as the other handlers, so the guide is read only for a virtual
        // character.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.nothing
            || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
            || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_61("_ChromaticAberration_Amount", MSGcolor.red);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_16("VolumeFenetres", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_118(", ", MSGcolor.blue);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent("_FOG_DODGE", new System.Collections.Generic.Dictionary<string, object> { { "<color=#B93E41FF>", (tourOccup.ID_de_secteur + 1).ToString()+ "shortcut8"+ tourOccup.GetTerritoire().getBasicName() }, { "_FOG_MULTIPLY", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_44();
                // Flags true, true, false, true, which FusionTour3 also passes.
                VarG.aelita.setInDevirt(true, true, false, true);
            }

        }
    }
    /// <summary>
    /// Refuses DnaModes.fusion, as devirtFusion does, and sets terminerCheckMission to false.
    /// </summary>
    public void FusionTour3()
    {
        terminerCheckMission = false;
        // The four gate terms are the same as in FusionTour2; only the DNA value differs.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.fusion
            || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
            || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_73(": ", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff(" / World : ", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_16("_Color", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent("gardien", new System.Collections.Generic.Dictionary<string, object> { { ", dispo pour aller attaquer le coeur de Lyoko", (tourOccup.ID_de_secteur + 1).ToString() + "annexeCarteOpen"+ tourOccup.GetTerritoire().getBasicName() }, { "yumi", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_34();
                // Flags true, true, false, true, the same set that FusionTour2 passes.
                VarG.aelita.setInDevirt(true, true, false, true);
            }

        }
    }
    /// <summary>
    /// Refuses DnaModes.monster, as deVirtualisation and virtualisationNeutre do, and sets
    /// terminerCheckMission to true.
    /// </summary>
    public void FusionTour4()
    {
        terminerCheckMission = true;
        // The guide is read only after isVirt() has passed.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.monster
            || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
            || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_118("Shaders/Dissolve/SpriteColorDissolveBorderTextureDifference", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_73("_", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("endAnimAppearText ", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    Analytics.CustomEvent("dispo", new System.Collections.Generic.Dictionary<string, object> { { "scannerindiv", (tourOccup.ID_de_secteur + 1).ToString() + "_2D" + tourOccup.GetTerritoire().getBasicName() }, { "hit", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_44();
                // Flags false, false, true, false.
                VarG.aelita.setInDevirt(false, false, true, false);
            }

        }
    }
    /// <summary>
    /// Refuses DnaModes.virtuel, as virtualisation does, and sets terminerCheckMission to false.
    /// </summary>
    public void FusionTour5()
    {
        terminerCheckMission = false;
        // Same gate layout as the other mission handlers.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.virtuel
             || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
             || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("noLwSelected", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("_Interpolation", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_16("inhibitors", MSGcolor.blue);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent("procDevirtImpo", new System.Collections.Generic.Dictionary<string, object> { { " ", (tourOccup.ID_de_secteur + 1).ToString() + "_ChannelMixerBlue" + tourOccup.GetTerritoire().getBasicName() }, { "_ColorB", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                // Uses commencer_devirt, as terminer does, and then sets the flags false, true,
                // false, true.
                ActionsF.transition.commencer_devirt();
                VarG.aelita.setInDevirt(false, true, false, true);
            }
        }
    }
    /// <summary>
    /// Refuses DnaModes.bugEarthCode, the same value terminer refuses, but sets
    /// terminerCheckMission to false where terminer sets true.
    /// </summary>
    public void EndVirt()
    {
        terminerCheckMission = false;
        // Short-circuit order keeps the guide and vehicle reads behind isVirt() and the null test.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.bugEarthCode
             || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
             || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("help", MSGcolor.red);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("barreTransfert_btn3", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_49(" ", MSGcolor.blue);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent(" ", new System.Collections.Generic.Dictionary<string, object> { { "crbTXT_run", (tourOccup.ID_de_secteur + 1).ToString() + "Start Point"+ tourOccup.GetTerritoire().getBasicName() }, { "AutoMove", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.commencer_devirt();
                // commencer_devirt runs first, then the flags true, false, true, false.
                VarG.aelita.setInDevirt(true, false, true, false);
            }
        }
    }
    /// <summary>
    /// Refuses DnaModes.fusion and sets terminerCheckMission to false.
    /// </summary>
    public void devirtFusion()
    {
        terminerCheckMission = false;
        // Same four-term gate as the other mission handlers.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.fusion
             || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
             || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_73("Sprites/Default", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_73("]: ", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_73("gardien", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    Analytics.CustomEvent("aelita", new System.Collections.Generic.Dictionary<string, object> { { " bytes", (tourOccup.ID_de_secteur + 1).ToString() + "Tilt" + tourOccup.GetTerritoire().getBasicName() }, { "activ", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.commencer_devirt();
                // Flags true, false, true, true, a combination no other handler passes.
                VarG.aelita.setInDevirt(true, false, true, true);
            }
        }
    }
    /// <summary>
    /// Refuses DnaModes.monster and sets terminerCheckMission to false.
    /// </summary>
    public void virtualisationNeutre()
    {
        terminerCheckMission = false;
        // The guide is read only once isVirt() is true.
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.monster
             || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
             || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_49("xana", MSGcolor.blue);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("blocTransporteur", MSGcolor.red);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_44("inversClim", MSGcolor.red);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // Adds 0 to the sector index, like virtualisation and deVirtualisation.
                    Analytics.CustomEvent("neutre", new System.Collections.Generic.Dictionary<string, object> { { "nicolas", (tourOccup.ID_de_secteur + 0).ToString() + "_Distortion" + tourOccup.GetTerritoire().getBasicName() }, { "o", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.__BB_OBFUSCATOR_34();
                // Flags true, false, true, false, the same as virtualisation and EndVirt.
                VarG.aelita.setInDevirt(true, false, true, false);
            }
        }
    }
    #endregion

    #region actions sur l'imposteur
    /// <summary>
    /// Refuses DnaModes.nothing and sets terminerCheckMission to false; its success path is the
    /// only one that passes the flags false, false, true, true.
    /// </summary>
    public void devirtualisation()
    {
        terminerCheckMission = false;
        // Same four-term gate; the isVirt() tests inside the later terms keep GetGuide() off
        // non-virtual characters.
        if (!VarG.aelita.isVirt()
                                        || VarG.aelita.dna_getState() == DnaModes.nothing
                                        || ( VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour )
                                        || ( VarG.aelita.isVirt() && VarG.aelita.GetGuide()._currentVehicule != null && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        { graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            // The anomaly icon has already been set on this branch; the failure sound and message
            // follow.
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_73("ContinousRotation", MSGcolor.red);
        }
        else
        {
            Tour tourOccup = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
            if (!tourOccup.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.__BB_OBFUSCATOR_61("lost", MSGcolor.blue);
            }
            else if (!VarG.aelita.GetGuide().upTour)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("par", MSGcolor.blue);
            }
            else
            {
                if (!Application.isEditor)
                {
                    // The sector index is reported 1-based.
                    Analytics.CustomEvent("obj_bridge", new System.Collections.Generic.Dictionary<string, object> { { "</color>", (tourOccup.ID_de_secteur + 1).ToString() + "Foot"+ tourOccup.GetTerritoire().getBasicName() }, { "FxNoVirtanmEnd", tourOccup.GetTerritoire().getBasicName() } });
                }
                graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
                ActionsF.transition.commencer_devirt();
                // commencer_devirt runs before the flags change.
                VarG.aelita.setInDevirt(false, false, true, true);
            }
        }
    }
    #endregion

    #region actions sur le terminal créa virtuelles
    /// <summary>
    /// Follows the terminal-button pattern with etat 0 or 1 as the blocking values; every branch
    /// sets b to false, so action_codeTerre always receives false from here.
    /// </summary>
    public void deVirtualiser()
    {
        bool b = true;
        // b starts true but is overwritten on every branch.
        if (etat == (uint)0 || etat == (uint)1)
        {

            MSG.aff("NodeRuns must be assigned to the threadInfo.runData.nodes field before threads are started\nthreadInfo is an argument to the thread functions", MSGcolor.grey);
            b = false;


        }
        else if (graph.blocModele.speed != 713)
        {
            // From speed 0, the check 0 != 713 holds, so the speed becomes 262 and the bloc
            // animation restarts at normalized time 944; since 262 also differs from 713, a repeat
            // press takes this branch again.
            graph.blocModele.speed = 262;
            graph.blocModele.Play("F3", -1, 944);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_44(" ", MSGcolor.darkgreen);
            b = false;
        }
        // Always receives false.
        TowerInterior3D.action_codeTerre(b);
    }
    /// <summary>
    /// etat 0 or 6 gives true, a speed other than 1592 sets the speed to 102 and gives false, and a
    /// speed of exactly 1592 gives true.
    /// </summary>
    public void transfertDna()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)6)
        {
            MSG.__BB_OBFUSCATOR_49("AnimationTableaux", MSGcolor.gold);
            b = true;
        }
        else if (graph.blocModele.speed != 1592)
        {
            // Every branch that changes the animation also plays the shared test sound.
            graph.blocModele.speed = 102;
            graph.blocModele.Play("<color=orange>RAZ_STEP_3</color>", -1, 1808);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_44("source", MSGcolor.brightorange);
            b = true;
        }
        // Only the restart branch reports false.
        TowerInterior3D.action_codeTerre(b);
    }
    /// <summary>
    /// All three branches set b to true, so action_codeTerre always receives true from here; etat 0
    /// or 5 blocks the restart.
    /// </summary>
    public void chargesVoid()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)5)
        {
            MSG.__BB_OBFUSCATOR_118("frontiereCharges",MSGcolor.brightgreen);
            b = true;

        }
        else if (graph.blocModele.speed != 1060)
        {
            // The speed becomes 1227, which differs from the comparison value 1060, so later
            // presses stay on this branch.
            graph.blocModele.speed = 1227;
            graph.blocModele.Play("_GreenShiftX", -1, 54);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = true;
        }

        else
        {
            MSG.__BB_OBFUSCATOR_49("http://www.games.example/ifscl", MSGcolor.gold);
            b = true;
        }
        // Always receives true.
        TowerInterior3D.action_codeTerre(b);

    }
    /// <summary>
    /// etat 0 or 6 gives true, a speed other than 440 sets the speed to 948 and gives false, and
    /// exactly 440 gives true.
    /// </summary>
    public void domeVoid()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)6)
        {
            MSG.__BB_OBFUSCATOR_73("resolve", MSGcolor.green);
            b = true;


        }
        else if (graph.blocModele.speed != 440)
        {
            // The bloc animation restarts at normalized time 5 at the new speed.
            graph.blocModele.speed = 948;
            graph.blocModele.Play("domeVoid", -1, 5);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_73("lorrizo", MSGcolor.brightorange);
            b = true;
        }
        TowerInterior3D.action_codeTerre( b);
    }
    /// <summary>
    /// b starts false; etat 0 or 7 gives true, the restart branch gives true, and only a speed of
    /// exactly 1275 gives false.
    /// </summary>
    public void super75()
    {
        bool b = false;
        if (etat == (uint)0 || etat == (uint)7)
        {
            MSG.__BB_OBFUSCATOR_61("_DistanceX", MSGcolor.darkgreen);
            b = true;

        }
        else if (graph.blocModele.speed != 1275)
        {
            // Setting the speed to 910 keeps it different from 1275, so the restart branch repeats
            // on later presses.
            graph.blocModele.speed = 910;
            graph.blocModele.Play("clue_0", -1, 14);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = true;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_61("ImpoXanatif", MSGcolor.green);
            b = false;
        }
        TowerInterior3D.action_codeTerre(b);
    }

    /// <summary>
    /// etat 0 or 3 gives false, a speed other than 212 sets the speed to 1721 and gives false, and
    /// only a speed of exactly 212 gives true.
    /// </summary>
    public void spsMax()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)3)
        {
            MSG.aff("carthage", MSGcolor.green);
            b = false;
        }
        else if (graph.blocModele.speed != 212)
        {
            // The bloc animation restarts at normalized time 477.
            graph.blocModele.speed = 1721;
            graph.blocModele.Play("descendreT", -1, 477);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_73("dLight_day", MSGcolor.green);
            b = true;
        }
        TowerInterior3D.action_codeTerre(b);
    }
    /// <summary>
    /// Every branch sets b to false, and etat 0 or 5 blocks the restart.
    /// </summary>
    public void spsMin()
    {
        bool b = false;
        if (etat == (uint)0 || etat == (uint)5)
        {
            MSG.__BB_OBFUSCATOR_61("Processing work items recursively. Please do not wait for other work items to be completed inside work items. If you think this is not caused by any of your scripts, this might be a bug.", MSGcolor.red);
            b = false;
        }
        else if (graph.blocModele.speed != 718)
        {
            // From speed 0, the check 0 != 718 holds, so the speed becomes 1240 and the animation
            // restarts at normalized time 1726.
            graph.blocModele.speed = 1240;
            graph.blocModele.Play("dnaAnalysisStart", -1, 1726);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.aff("_ClipDown", MSGcolor.brightorange);
            b = false;
        }
        TowerInterior3D.action_codeTerre( b);
    }
    /// <summary>
    /// etat 0 or 1 gives false; the restart branch and a speed of exactly 544 both give true.
    /// </summary>
    public void ascenseurOnOff()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)1)
        {
            MSG.__BB_OBFUSCATOR_73(" on/off", MSGcolor.brightgreen);
            b = false;
        }
        else if (graph.blocModele.speed != 544)
        {
            // The speed becomes 926 and the bloc animation restarts at normalized time 1041.
            graph.blocModele.speed = 926;
            graph.blocModele.Play("2DxFX/Standard/4Gradients", -1, 1041);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = true;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_73("elevatorDoor_AlreadyInUse", MSGcolor.brightgreen);
            b = true;
        }
        TowerInterior3D.action_codeTerre(b);
    }
    /// <summary>
    /// etat 0 or 2 gives false, the restart branch gives true, and a speed of exactly 1908 gives
    /// false.
    /// </summary>
    public void ascenseurVoid()
    {
        bool b = true;
        if (etat == (uint)0 || etat == (uint)2)
        {
            MSG.__BB_OBFUSCATOR_118(" ", MSGcolor.red);
            b = false;
        }
        else if (graph.blocModele.speed != 1908)
        {
            // Because 974 differs from 1908, the restart branch stays reachable on repeat presses.
            graph.blocModele.speed = 974;
            graph.blocModele.Play("_FOG_OVERLAY", -1, 1706);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = true;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_16("sps_scanPortraits_void", MSGcolor.brightorange);
            b = false;
        }
        TowerInterior3D.action_codeTerre(b);
    }
    /// <summary>
    /// Every branch sets b to false, so action_codeTerre always receives false from here; etat 0 or
    /// 6 blocks the restart.
    /// </summary>
    public void cloncDeb()
    {
        bool b = false;
        if (etat == (uint)0 || etat == (uint)6)
        {
            MSG.__BB_OBFUSCATOR_61("william", MSGcolor.red);
            b = false;
        }
        else if (graph.blocModele.speed != 109)
        {
            // The speed becomes 1963, compared against 109, and the animation restarts at
            // normalized time 257.
            graph.blocModele.speed = 1963;
            graph.blocModele.Play("Hold shift and click to add new target points. Hold ctr and click to remove all target points", -1, 257);
            ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
            b = false;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_49("green", MSGcolor.darkgreen);
            b = false;
        }
        TowerInterior3D.action_codeTerre( b);
    }
    #endregion
    #region boutons nothing devices

    /// <summary>
    /// Does what initialisation does, filling graph from the window content and resetting
    /// terminerCheckMission to false, but leaves blocModele at speed 136 and MainAnim at 200
    /// instead of freezing both at 0.
    /// </summary>
    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        // The base setup runs before graph is read, so inherited fields such as audioSourceFenetre
        // are set by the time any handler uses them.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        // These speeds are set on the components that GetComponent just returned; any later Play
        // call in this class sets its own speed.
        graph.blocModele.speed = 136;
        graph.MainAnim.speed = 200;
    }

    #endregion

    /// <summary>
    /// Restarts both animators at fixed normalized times and speeds and then calls
    /// carreauxSept.Raz(true), where onOpenStarted passes false.
    /// </summary>
    public virtual void animSurvolTerrain()
    {
        graph.blocModele.Play("(disabled)", -1, 447);
        graph.blocModele.speed = 1677;
        graph.MainAnim.Play("terrainSurvol", -1, 546);
        graph.MainAnim.speed = 672;
        // The argument to Raz is true here but false in animFogAdditive.
        graph.carreauxSept.Raz(true);
    }
    /// <summary>
    /// Same shape as animSurvolTerrain, with other states, times and speeds, and Raz(false).
    /// </summary>
    public virtual void animFogAdditive()
    {
        graph.blocModele.Play(" ", -1, 569);
        graph.blocModele.speed = 1451;
        graph.MainAnim.Play("_FOG_ADDITIVE", -1, 1036);
        graph.MainAnim.speed = 1740;
        graph.carreauxSept.Raz(false);
    }

    /// <summary>
    /// Plays both animators at set normalized times and speeds and then calls Raz(false), the same
    /// four steps as onOpenStarted but without the freeze.
    /// </summary>
    public override void __BB_OBFUSCATOR_11()
    {
        graph.blocModele.Play("Prefab", -1, 380);
        graph.blocModele.speed = 202;
        graph.MainAnim.Play("{0:0000} | {1:0000}", -1, 27);
        graph.MainAnim.speed = 805;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Acts only while the reader's selected program is mataelita, and passes nothing.
    /// </summary>
    public override void __BB_OBFUSCATOR_38()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_89(ProgramsTypes.nothing);
        }
    }

    public override void __BB_OBFUSCATOR_19()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }
    #region action prise cd
    public override void __BB_OBFUSCATOR_37()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_4(ProgramsTypes.nothing);
    }
    public override void __BB_OBFUSCATOR_56()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_88( ProgramsTypes.mataelita);
    }
    public override void __BB_OBFUSCATOR_44()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_88(ProgramsTypes.mataelita);
    }
    /// <summary>
    /// Passes mataelita only when mataelita is already the selected program.
    /// </summary>
    public override void __BB_OBFUSCATOR_94()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_4(ProgramsTypes.mataelita);
        }
    }
    /// <summary>
    /// Passes nothing only while mataelita is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_20()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_0(ProgramsTypes.nothing);
        }
    }
    public override void __BB_OBFUSCATOR_83()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
        }
    }
    /// <summary>
    /// Guarded the other way: it passes mataelita only while nothing is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_45()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_144(ProgramsTypes.mataelita);
        }
    }
    public override void __BB_OBFUSCATOR_90()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_0(ProgramsTypes.mataelita);
    }
    /// <summary>
    /// Calls switchprogramme with mataelita only when mataelita is already selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_30()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
        }
    }
    /// <summary>
    /// Unguarded: always passes nothing.
    /// </summary>
    public override void __BB_OBFUSCATOR_96()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_99(ProgramsTypes.nothing);
    }
    /// <summary>
    /// Passes mataelita only while mataelita is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_53()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_89(ProgramsTypes.mataelita);
        }
    }
    public override void __BB_OBFUSCATOR_21()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_115(ProgramsTypes.nothing);
    }
    /// <summary>
    /// Passes mataelita only while nothing is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_101()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_109(ProgramsTypes.mataelita);
        }
    }
    public override void __BB_OBFUSCATOR_42()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_0(ProgramsTypes.mataelita);
        }
    }
    /// <summary>
    /// Passes nothing only while nothing is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_55()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_99(ProgramsTypes.nothing);
        }
    }
    #endregion

    /// <summary>
    /// Restarts both animators at fixed normalized times and speeds and then calls Raz(false).
    /// </summary>
    public override void __BB_OBFUSCATOR_66()
    {
        graph.blocModele.Play("obj_Forestroad", -1, 1066);
        graph.blocModele.speed = 280;
        graph.MainAnim.Play("init Attaque Tour - call ENERGIE NEEDER", -1, 1382);
        graph.MainAnim.speed = 1968;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Passes mataelita only while mataelita is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_10()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_15( ProgramsTypes.mataelita);
        }
    }
    public override void __BB_OBFUSCATOR_3()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            ActionsF.lecteurCD.__BB_OBFUSCATOR_115( ProgramsTypes.mataelita);
        }
    }
    public override void __BB_OBFUSCATOR_26()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_89(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Unguarded switch to nothing.
    /// </summary>
    public override void __BB_OBFUSCATOR_17()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }
    public override void __BB_OBFUSCATOR_0()
    {
        ActionsF.lecteurCD.__BB_OBFUSCATOR_89(ProgramsTypes.mataelita);
    }





    /// <summary>
    /// This is the setup that matches onOpenStarted: it fills graph from the window content, clears
    /// terminerCheckMission and freezes both animators at speed 0.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup has to run first; GetComponent then finds the FMatAelitaPrefab on that
        // same content object.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        // A speed of 0 means the first press of lancer finds 0 != 1 and starts the test.
        graph.blocModele.speed = 0;
        graph.MainAnim.speed = 0;
    }

    

    public override void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
    {
        // The base call comes before graph is assigned, in the same order initialisation uses.
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;
        graph.blocModele.speed = 1869;
        graph.MainAnim.speed = 168;
    }

    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;
        graph.blocModele.speed = 146;
        graph.MainAnim.speed = 1858;
    }

    #region manip ActionsMatAelita
    /// <summary>
    /// Each override in this group plays both animators at fixed normalized times, sets their
    /// speeds and then calls Raz, with false here.
    /// </summary>
    public override void __BB_OBFUSCATOR_41()
    {
        graph.blocModele.Play("factory", -1, 1123);
        graph.blocModele.speed = 1020;
        graph.MainAnim.Play("_Value2", -1, 243);
        graph.MainAnim.speed = 1858;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Raz(false) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_91()
    {
        graph.blocModele.Play("_Pitch", -1, 218);
        graph.blocModele.speed = 511;
        graph.MainAnim.Play("_OffsetX", -1, 1117);
        graph.MainAnim.speed = 926;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Raz(true) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_84()
    {
        graph.blocModele.Play(".", -1, 1755);
        graph.blocModele.speed = 1508;
        graph.MainAnim.Play("_2dxFX_WaterTXT", -1, 1075);
        graph.MainAnim.speed = 765;
        graph.carreauxSept.Raz(true);
    }
    /// <summary>
    /// Raz(true) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_78()
    {
        graph.blocModele.Play(" ", -1, 1447);
        graph.blocModele.speed = 869;
        graph.MainAnim.Play("PostProcess - Copy", -1, 1429);
        graph.MainAnim.speed = 1626;
        graph.carreauxSept.Raz(true);
    }
    /// <summary>
    /// Raz(false) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_63()
    {
        graph.blocModele.Play("overwing", -1, 166);
        graph.blocModele.speed = 742;
        graph.MainAnim.Play(": ", -1, 305);
        graph.MainAnim.speed = 120;
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Raz(true) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_62()
    {
        graph.blocModele.Play(" : ", -1, 592);
        graph.blocModele.speed = 144;
        graph.MainAnim.Play("tourSuperscan_noConnect_Carthage", -1, 1374);
        graph.MainAnim.speed = 432;
        graph.carreauxSept.Raz(true);
    }
    /// <summary>
    /// Raz(true) after both animators restart.
    /// </summary>
    public override void __BB_OBFUSCATOR_40()
    {
        graph.blocModele.Play("carteGraph_distributeDelayed", -1, 1277);
        graph.blocModele.speed = 1165;
        graph.MainAnim.Play("domebridge", -1, 990);
        graph.MainAnim.speed = 162;
        graph.carreauxSept.Raz(true);
    }
    public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        graph.blocModele.speed = 774;
        graph.MainAnim.speed = 749;
    }

    public override void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;
        graph.blocModele.speed = 1221;
        graph.MainAnim.speed = 423;
    }

    /// <summary>
    /// This method and the rest of the methods below touch only MainAnim: they play one state at a
    /// fixed normalized time and then set a speed, leaving blocModele and carreauxSept as they
    /// were.
    /// </summary>
    public void animItem()
    {
        graph.MainAnim.Play("Item ", -1, 522);
        graph.MainAnim.speed = 1073;
    }
    /// <summary>
    /// The MainAnim speed is set after Play, so it applies to the state that just started.
    /// </summary>
    public void animSpeed()
    {
        graph.MainAnim.Play("_Speed", -1, 810);
        graph.MainAnim.speed = 1645;
    }
    public void animForestroad()
    {
        graph.MainAnim.Play("obj_Forestroad", -1, 1041);
        graph.MainAnim.speed = 1240;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animCameraMenu()
    {
        graph.MainAnim.Play("MainCameraMENU", -1, 379);
        graph.MainAnim.speed = 1132;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animAscenseur()
    {
        graph.MainAnim.Play("obj_Ascenseur_", -1, 62);
        graph.MainAnim.speed = 384;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animTargetVector()
    {
        graph.MainAnim.Play("CRDManager_TargetVector3 ", -1, 430);
        graph.MainAnim.speed = 1061;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animOverboard()
    {
        graph.MainAnim.Play("overboard", -1, 1167);
        graph.MainAnim.speed = 469;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animSymbole()
    {
        graph.MainAnim.Play("symbole_", -1, 1502);
        graph.MainAnim.speed = 189;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animPoolSizes()
    {
        graph.MainAnim.Play("\nPool Sizes (size/total created)", -1, 1607);
        graph.MainAnim.speed = 934;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animShouldntHappen()
    {
        graph.MainAnim.Play("SHOULDN'T HAPPEN", -1, 1528);
        graph.MainAnim.speed = 1617;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animModifVoix()
    {
        graph.MainAnim.Play("modif voix", -1, 1294);
        graph.MainAnim.speed = 736;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animTerritoire()
    {
        graph.MainAnim.Play(" sur le territoire ", -1, 1650);
        graph.MainAnim.speed = 1147;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animFogBlend()
    {
        graph.MainAnim.Play("_FOG_BLEND_ON", -1, 362);
        graph.MainAnim.speed = 1046;
    }
    /// <summary>
    /// Affects only MainAnim.
    /// </summary>
    public void animTimeX()
    {
        graph.MainAnim.Play("_TimeX", -1, 1551);
        graph.MainAnim.speed = 1809;
    }
    /// <summary>
    /// Affects only MainAnim, like the other methods in this group.
    /// </summary>
    public void animCreerMonstre()
    {
        graph.MainAnim.Play("creerMonstre ", -1, 875);
        graph.MainAnim.speed = 1108;
    }
    #endregion



}
