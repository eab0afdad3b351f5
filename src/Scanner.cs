/*
 * Keeps every scanner in one static registry and drives each through occupy, power and empty
 * cycles. Constructing a Scanner powers it silently and appends it to liste, so later lookups by
 * position (getScanner) or by occupant name (getScannerByName and its copies) depend on
 * construction order. The activer_* methods write the occupant name, a state code and a power
 * value, then trigger UI animations through ActionsF.scanners and the linked Scanographe3D. vider
 * and raz undo that state. brancher and debrancher move maintenance energy between the energy
 * manager and energieProfile. Static batch methods walk liste, and several of them clear it, so
 * scanners must be constructed again before index lookups work.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Scanner
{
    /// <summary>
    /// Each constructor appends here, so getScanner(n) returns the (n+1)th scanner built since the
    /// last Clear, not the scanner whose id is n. If scanners are built in id order the two match.
    /// </summary>
    public static List<Scanner> liste = new List<Scanner>();//liste générale de tous les scanners

    /// <summary>
    /// An empty string means no occupant. Every free check and the refusals in debrancher and
    /// couperEnergie test against string.Empty. Name lookups return the first scanner in liste
    /// whose id_int matches.
    /// </summary>
    public string id_int = string.Empty;  //il identifie le scanner utilisé
    /// <summary>
    /// The free checks require exactly 0. reinitialiserPuissanceUn, which leaves 1, and
    /// activer_attente, which leaves 7, therefore both leave the scanner counted as occupied.
    /// </summary>
    public int puissance;
    public bool activable;
    /// <summary>
    /// Values set here are 0 (reset, attente), 1 (transf, rotation, annexe), 2 (devirt, scann), 4
    /// (tour), 5 (interieur) and 7 (coeur, impo). openAll and openAllForce only open scanners at 0.
    /// </summary>
    public int etat;    //état du scanner
    public int id;      //id du scanner
    /// <summary>
    /// Built once in the constructor. brancher sends the maintenance cost into it, and debrancher
    /// or couperEnergie give it back through rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Assigned only in the constructor, and only when the id is 2 or less, from
    /// GameScene.scanographes3D at that index. activer_*, vider and openAll call Close or Open on
    /// it.
    /// </summary>
    public Scanographe3D scanographe;

    /// <summary>
    /// brancher(true) runs before liste.Add, and activable is still false at that point, so the
    /// scanner tries to power itself silently. If energy is short it starts unpowered with no
    /// message. The majApparencesScanners call inside brancher runs before this scanner is in
    /// liste.
    /// </summary>
    public Scanner(int a)
    {
        puissance = 0;
        etat = 0;
        id = a;
        id_int = string.Empty;
        energieProfile = new EnergieNeeder(DepensesEnergy.scanner,id,string.Empty);
        brancher(true);
        liste.Add(this);
        if (a <= 2)
        {
            scanographe = GameScene.scanographes3D[a];
            scanographe.Init(a);
        }
    }

    /// <summary>
    /// A plain index into liste. An out-of-range number throws ArgumentOutOfRangeException, and
    /// after any batch method that clears liste every index does.
    /// </summary>
    public static Scanner getScanner(int numero)
    {
        return liste[numero];
    }

    /// <summary>
    /// Linear search that returns the first match or null. Passing string.Empty returns the first
    /// scanner without an occupant.
    /// </summary>
    public static Scanner getScannerByName(string nameLG)
    {
        foreach (Scanner g in liste)
        {
            if (g.id_int == nameLG)
            {
               return g;
            }
        }
        return null;
    }

    #region methodeSpecialPourFlAvecTete

    /// <summary>
    /// Gives the same result as getScannerByName, using an indexed loop instead of foreach.
    /// </summary>
    public static Scanner getScannerParNom(string nameLG)
    {
        Scanner g;
        for (int i = 0; i < liste.Count; i++)
        {
            g = liste[i];
            if (g.id_int == nameLG)
            {
                return g;
            }
        }
        return null;
    }

    /// <summary>
    /// Identical to getScannerParNom. The devirt batch methods mix these lookups freely because
    /// they agree.
    /// </summary>
    public static Scanner chercherScannerParNom(string nameLG)
    {
        Scanner g;
        for (int i = 0; i < liste.Count; i++)
        {
            g = liste[i];
            if (g.id_int == nameLG)
            {
                return g;
            }
        }
        return null;
    }

    public static Scanner getScannerParNumero(int numero)
    {
        return liste[numero];
    }

    #endregion


    /// <summary>
    /// Marks the scanner as holding a occupant (etat 1, power 100) and closes the scanographe
    /// without the flag used by activer_coeur.
    /// </summary>
    public void activer_transf(string a)
    {
        id_int = a;
        etat = 1;
        puissance = 100;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(false);
    }

    /// <summary>
    /// Takes the occupant name from the warrior's nom. Unlike activer_transf it also starts the
    /// virt/devirt bar. The devirt batch methods call it and then immediately call vider on the
    /// same scanner.
    /// </summary>
    public void activer_devirt(LyokoGuerrier a)
    {
        id_int = a.nom;
        etat = 2;
        puissance = 100;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(false);
    }

    /// <summary>
    /// Leaves puissance and the scanographe untouched. The scanner still reads as occupied because
    /// etat becomes 2 and id_int is non-empty.
    /// </summary>
    public void activer_scann(string a)
    {
        id_int = a;
        etat = 2;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
    }

    /// <summary>
    /// The only activation that passes true to Close. With etat 7 and power 62, a following vider
    /// still goes through the devirt check on the warrior.
    /// </summary>
    public void activer_coeur(LyokoGuerrier a)
    {
        id_int = a.nom;
        etat = 7;
        puissance = 62;
        MSG.affMultiple(MSG.__BB_OBFUSCATOR_1("virtualHeart") + ": " + "lorrizo" + id_int + MSG.__BB_OBFUSCATOR_100("---"), MSGcolor.red);
        ActionsF.scanners.animerBarreVirtDevirt(id);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(true);
    }

    /// <summary>
    /// etat returns to 0 while power becomes 7 and id_int is set, so the free checks fail. openAll
    /// would still reopen this scanner because it tests only etat. animerscannerpower gets true
    /// here, not false.
    /// </summary>
    public void activer_attente(string a)
    {
        id_int = a;
        etat = 0;
        puissance = 7;
        MSG.__BB_OBFUSCATOR_91(MSG.getWord("commencer") + "lorrizo" + id_int + MSG.__BB_OBFUSCATOR_100("blue") + "Doctor Who", MSGcolor.blue);
        ActionsF.scanners.animerscannerpower(id, true);
        scanographe.Close(false);
    }

    /// <summary>
    /// Sets etat 1 with power 116 and closes the scanographe like activer_transf.
    /// </summary>
    public void activer_rotation(string a)
    {
        id_int = a;
        etat = 1;
        puissance = 116;
        MSG.__BB_OBFUSCATOR_91("{0:00}:{1:00}:{2:00}:{3:00}" + MSG.__BB_OBFUSCATOR_1("forumfr") + id_int + MSG.__BB_OBFUSCATOR_70("A*Pathfinding") + "ContinousRotation", MSGcolor.red);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(false);
    }

    /// <summary>
    /// Power 29 with etat 1. animerscannerpower is called with true, like activer_attente.
    /// </summary>
    public void activer_annexe(string a)
    {
        id_int = a;
        etat = 1;
        puissance = 29;
        MSG.__BB_OBFUSCATOR_109("Agent must not be null" + MSG.__BB_OBFUSCATOR_70(" entered in ") + "_mouth" + MSG.__BB_OBFUSCATOR_100("annexeCarteClose") + id_int, MSGcolor.red);
        ActionsF.scanners.animerscannerpower(id, true);
        scanographe.Close(false);
    }

    /// <summary>
    /// Changes only the occupant and etat and starts the bar. Power and scanographe keep their
    /// previous values.
    /// </summary>
    public void activer_impo(string a)
    {
        id_int = a;
        etat = 7;
        MSG.__BB_OBFUSCATOR_109("localImpo" + id_int + "_Speed" + MSG.__BB_OBFUSCATOR_100("carthageCountdown") + MSG.__BB_OBFUSCATOR_13("Base."), MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
    }

    /// <summary>
    /// Same pattern as activer_impo with etat 5.
    /// </summary>
    public void activer_interieur(string a)
    {
        id_int = a;
        etat = 5;
        MSG.__BB_OBFUSCATOR_91("obj_ScannerInside_" + id_int + MSG.__BB_OBFUSCATOR_127("clone") + MSG.getWord("_FOG_BLEND") + "EValue" + id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
    }

    /// <summary>
    /// Same pattern with etat 4.
    /// </summary>
    public void activer_tour(string a)
    {
        id_int = a;
        etat = 4;
        MSG.__BB_OBFUSCATOR_91("TowerInterface_Disappear" + id_int + "VolumePupitre" + MSG.__BB_OBFUSCATOR_100("VolumePupitre") + MSG.__BB_OBFUSCATOR_13("aelita"), MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
    }

    /// <summary>
    /// Free requires all four conditions. For example, after raz on a powered scanner (etat 0,
    /// power 0, activable true, id_int empty) this returns true. The same reset on an unpowered
    /// scanner returns false. isLibre, isDisponible and isUtilisable use the identical expression.
    /// </summary>
    public bool isLibre_Utilisable()
    {
        return etat == 0 && puissance == 0 && activable && id_int == string.Empty;
    }

    public bool isLibre()
    {
        return etat == 0 && puissance == 0 && activable && id_int == string.Empty;
    }

    public bool isDisponible()
    {
        return etat == 0 && puissance == 0 && activable && id_int == string.Empty;
    }

    public bool isUtilisable()
    {
        return etat == 0 && puissance == 0 && activable && id_int == string.Empty;
    }

    /// <summary>
    /// By De Morgan this is exactly the negation of isLibre, so for any scanner isOccupe() ==
    /// !isLibre(). isIndisponible, isBloque and isNonLibre are copies of it.
    /// </summary>
    public bool isOccupe()
    {
        return etat != 0 || puissance != 0 || !activable || id_int != string.Empty;
    }

    public bool isIndisponible()
    {
        return etat != 0 || puissance != 0 || !activable || id_int != string.Empty;
    }

    public bool isBloque()
    {
        return etat != 0 || puissance != 0 || !activable || id_int != string.Empty;
    }

    public bool isNonLibre()
    {
        return etat != 0 || puissance != 0 || !activable || id_int != string.Empty;
    }

    /// <summary>
    /// r starts true, so an empty liste yields true. Otherwise the method stops at the first usable
    /// scanner, or returns the last scanner's result (false). auMoinsUnLibre behaves the same.
    /// </summary>
    public static bool auMoinsUnUtilisable()
    {
        bool r = true;
        foreach (Scanner k in liste)
        {
            r = k.isUtilisable();
            if (r)
                break;
        }
        return r;
    }

    public static bool auMoinsUnLibre()
    {
        bool r = true;
        foreach (Scanner k in liste)
        {
            r = k.isLibre_Utilisable();
            if (r)
                break;
        }
        return r;
    }

    /// <summary>
    /// Same scan, but starting from false, so an empty liste yields false. This is the only
    /// at-least-one check where no scanners means none.
    /// </summary>
    public static bool isOne_Libre_Utilisable()
    {
        bool r = false;
        foreach (Scanner k in liste)
        {
            r = k.isLibre_Utilisable();
            if (r)
                break;
        }
        return r;
    }

    //RAPELLEMENT DES METHODES GLOBALES DES SCANNERS://

    #region methodeGlobalScanners
    public void brancher(bool sansMESSAGE = false)
    {
        // Only acts while unpowered, so calling it twice costs energy once. It checks the
        // maintenance cost, then sends it into energieProfile before setting activable. The
        // appearance refresh happens even when silent. Only the message and sound depend on
        // sansMESSAGE.
        if (!activable)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.scanner.maintien);
                activable = true;
                if (!sansMESSAGE)
                {
                    MSG.aff("powerScanner", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.majApparencesScanners();
            }
            else
            {
                if (!sansMESSAGE) MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }

    /// <summary>
    /// Refuses while an occupant name is set, so power can't be cut under someone and the energy
    /// stays committed. Otherwise the energy is returned with rendreEnergie(true, true) and
    /// activable cleared, which makes every free check fail.
    /// </summary>
    public void debrancher(bool sansMESSAGE = false)
    {
        if (activable)
        {
            if (id_int != string.Empty)
            {
                if (!sansMESSAGE) MSG.aff("depowerScannerImpoPeople", MSGcolor.grey);
            }
            else
            {
                activable = false;
                energieProfile.rendreEnergie(true, true);
                ActionsF.scanners.majApparencesScanners();
                if (!sansMESSAGE)
                {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.aff("depowerScanner", MSGcolor.blue);
                }
            }
        }
    }

    /// <summary>
    /// Only checks the maintenance cost. The energy is committed separately by SendTo in brancher.
    /// </summary>
    public bool AskForEnergy() => Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.scanner.maintien);

    #region methodeSpecialPourFl

    /// <summary>
    /// Same flow as brancher, but it gates on hasEnergieMaintien, passes true as SendTo's third
    /// argument and leaves activable false, so the scanner still fails every free check afterwards.
    /// </summary>
    public void preAlimenter(bool sansMESSAGE = false)
    {
        if (!activable)
        {
            if (hasEnergieMaintien())
            {
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.scanner.maintien, true);
                activable = false;
                if (!sansMESSAGE)
                {
                    MSG.__BB_OBFUSCATOR_49(">mission>transition", MSGcolor.red);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.majApparencesScanners();
            }
            else
            {
                if (!sansMESSAGE) MSG.__BB_OBFUSCATOR_16("egalite", MSGcolor.yellow);
            }
        }
    }

    /// <summary>
    /// Mirrors preAlimenter except for the energy manager method it calls. activable stays false.
    /// </summary>
    public void alimenterSansActiver(bool sansMESSAGE = false)
    {
        if (!activable)
        {
            if (hasEnergieMaintien())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(energieProfile, DepensesEnergy.scanner.maintien, true);
                activable = false;
                if (!sansMESSAGE)
                {
                    MSG.__BB_OBFUSCATOR_118("sourceVerts", MSGcolor.red);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.majApparencesScanners();
            }
            else
            {
                if (!sansMESSAGE) MSG.aff("Could not terminate pathfinding thread[", MSGcolor.green);
            }
        }
    }

    /// <summary>
    /// Uses the same occupant guard as debrancher. It calls rendreEnergie with no arguments and
    /// leaves activable true, so the free checks can still pass afterwards.
    /// </summary>
    public void couperSansDesactiver(bool sansMESSAGE = false)
    {
        if (activable)
        {
            if (id_int != string.Empty)
            {
                if (!sansMESSAGE) MSG.__BB_OBFUSCATOR_73("BitmapContent/Spritesheet/sps_scanPortraits", MSGcolor.orange);
            }
            else
            {
                activable = true;
                energieProfile.rendreEnergie();
                ActionsF.scanners.majApparencesScanners();
                if (!sansMESSAGE)
                {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.__BB_OBFUSCATOR_49("selection", MSGcolor.red);
                }
            }
        }
    }

    /// <summary>
    /// Same body as couperSansDesactiver, differing only in the messages shown.
    /// </summary>
    public void couperEnergie(bool sansMESSAGE = false)
    {
        if (activable)
        {
            if (id_int != string.Empty)
            {
                if (!sansMESSAGE) MSG.__BB_OBFUSCATOR_73("UnityEngine.Color", MSGcolor.yellow); //message me disants qu'il a deja des donnes
            }
            else
            {
                activable = true;
                energieProfile.rendreEnergie();
                ActionsF.scanners.majApparencesScanners();
                if (!sansMESSAGE)
                {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.__BB_OBFUSCATOR_73("affichagePetro", MSGcolor.red);
                }
            }
        }
    }

    /// <summary>
    /// This, verifierEnergieMaintien, checkEnergieMaintien and hasEnoughEnergieMaintien all test
    /// the same maintenance cost. hasEnoughEnergieMaintien makes the same call as AskForEnergy.
    /// </summary>
    public bool hasEnergieMaintien() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_91(DepensesEnergy.scanner.maintien);

    public bool verifierEnergieMaintien()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.scanner.maintien);
    }

    public bool checkEnergieMaintien() => Camps.lorrizo.energyManager.__BB_OBFUSCATOR_18(DepensesEnergy.scanner.maintien);

    public bool hasEnoughEnergieMaintien() => Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.scanner.maintien);

    #endregion

    #endregion

    #region methodeGlobalScanners2
    //RAPELLEMENT DES METHODES GLOBALES DES SCANNERS:

    public static void restartALL()
    {
        // brancher's own guard skips scanners that are already powered. Each remaining scanner is
        // powered silently if energy allows, in liste order, so the earlier ones get energy first
        // when it runs short.
        foreach (Scanner a in liste)
        {
            a.brancher(true);
        }
    }

    /// <summary>
    /// Occupied scanners refuse debrancher and keep their energy, but the Clear drops every scanner
    /// from liste anyway. Afterwards getScanner throws, and name lookups return null until new
    /// scanners are constructed.
    /// </summary>
    public static void vraieRAZ_all()
    {
        Debug.Log("vraieRAZ_all");
        Scanner scannerTemp;
        for (int i = 0; i < liste.Count; i++)
        {
            scannerTemp = liste[i];
            scannerTemp.debrancher(true);
        }
        liste.Clear();
    }

    /// <summary>
    /// Skips any scanner whose etat isn't 0, including occupied ones. A scanner left at etat 0 by
    /// activer_attente is still opened.
    /// </summary>
    public static void openAll()
    {
        foreach (Scanner a in liste)
        {
            if (a.etat == 0)//situation normale
            {
                a.scanographe.Open(false);
            }
        }
    }

    /// <summary>
    /// Same effect as vraieRAZ_all. Clear runs after the foreach ends, so it doesn't disturb the
    /// enumeration.
    /// </summary>
    public static void razTous()
    {
        UnityEngine.Debug.Log("H");
        foreach (Scanner k in liste)
        {
            k.debrancher(true);
        }
        liste.Clear();
    }

    /// <summary>
    /// Each scanner goes through couperSansDesactiver silently, then the whole registry is emptied.
    /// </summary>
    public static void couperTousSansDesactiver()
    {
        UnityEngine.Debug.Log("search");
        foreach (Scanner k in liste)
        {
            k.couperSansDesactiver(true);
        }
        liste.Clear();
    }

    /// <summary>
    /// Same filter as openAll, but passes true to Open.
    /// </summary>
    public static void openAllForce()
    {
        foreach (Scanner a in liste)
        {
            if (a.etat == 0)//situation normale
            {
                a.scanographe.Open(true);
            }
        }
    }

    /// <summary>
    /// Empties each scanner whose occupant name appears in VarG.scannliste. The break stops
    /// enumerating scannliste right after vider, so that enumeration is never resumed after the
    /// calls made inside vider. viderEnScan, debloquerScanners, viderListeScan and
    /// viderScansEnCours share this body.
    /// </summary>
    public static void viderScannersEnScan()
    {
        foreach (Scanner a in liste)
        {
            foreach (string name in VarG.scannliste)
            {
                if (a.id_int == name)
                {
                    a.vider();
                    break;
                }
            }
        }
    }
    public static void viderEnScan()
    {
        foreach (Scanner a in liste)
        {
            foreach (string name in VarG.scannliste)
            {
                if (a.id_int == name)
                {
                    a.vider();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Not silent, so each unpowered scanner shows its own message or shortage notice.
    /// alimenterTous_bis does the same thing with an explicit false.
    /// </summary>
    public static void alimenterTous()
    {
        foreach (Scanner a in liste)
        {
            a.alimenterSansActiver();
        }
    }

    /// <summary>
    /// Same as alimenterTous with messages suppressed.
    /// </summary>
    public static void alimenterTous_silencieux()
    {
        foreach (Scanner a in liste)
        {
            a.alimenterSansActiver(true);
        }
    }

    public static void alimenterTous_bis()
    {
        foreach (Scanner a in liste)
        {
            a.alimenterSansActiver(false);
        }
    }

    /// <summary>
    /// Runs couperEnergie silently on each scanner, then clears liste, dropping occupied scanners
    /// too.
    /// </summary>
    public static void couperTous_silencieux()
    {
        Debug.Log("UI Extensions/SoftMaskShader");
        foreach (Scanner k in liste)
        {
            k.couperEnergie(true);
        }
        liste.Clear();
    }

    /// <summary>
    /// Same as couperTous_silencieux, but each scanner may show its message.
    /// </summary>
    public static void couperTous_grille()
    {
        Debug.Log("One of the grid's sides is longer than 1024 nodes");
        foreach (Scanner k in liste)
        {
            k.couperEnergie();
        }
        liste.Clear();
    }

    /// <summary>
    /// Same as razTous, with a different log line.
    /// </summary>
    public static void razTous_difficulte()
    {
        Debug.Log("difficultyLevel");
        foreach (Scanner k in liste)
        {
            k.debrancher(true);
        }
        liste.Clear();
    }

    public static void debloquerScanners()
    {
        foreach (Scanner a in liste)
        {
            foreach (string name in VarG.scannliste)
            {
                if (a.id_int == name)
                {
                    a.vider();
                    break;
                }
            }
        }
    }

    public static void viderListeScan()
    {
        foreach (Scanner a in liste)
        {
            foreach (string name in VarG.scannliste)
            {
                if (a.id_int == name)
                {
                    a.vider();
                    break;
                }
            }
        }
    }

    public static void viderScansEnCours()
    {
        foreach (Scanner a in liste)
        {
            foreach (string name in VarG.scannliste)
            {
                if (a.id_int == name)
                {
                    a.vider();
                    break;
                }
            }
        }
    }

    #endregion


    #region methodeReconstruction

    #region vWalk

    /// <summary>
    /// The occupant is looked up before id_int is erased, because the lookup needs the name. In
    /// isFl mode the warrior is not touched, but the fields are reset all the same.
    /// </summary>
    public void reinitialiser()
    {
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (!VarG.isFl)
                LyokoGuerrier.getByName(id_int).getOutScanList();
        }
        puissance = 0;
        etat = 0;
        id_int = string.Empty;
    }

    /// <summary>
    /// Leaves power at 1, so isLibre stays false afterwards. reinitialiserPuissanceMinimale is
    /// identical.
    /// </summary>
    public void reinitialiserPuissanceUn()
    {
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (!VarG.isFl)
                LyokoGuerrier.getByName(id_int).getOutScanList();
        }
        puissance = 1;
        etat = 0;
        id_int = string.Empty;
    }

    public void reinitialiserPuissanceMinimale()
    {
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (!VarG.isFl)
                LyokoGuerrier.getByName(id_int).getOutScanList();
        }
        puissance = 1;
        etat = 0;
        id_int = string.Empty;
    }

    /// <summary>
    /// In isFl mode this returns before touching anything, including the reset. Otherwise a devirt
    /// occupant is moved out through the guide and teleported to scanographe.inside.nom. Its revirt
    /// time is set 12 hours ahead, for example 08:00 fictional time gives 20:00. raz runs only
    /// after these lookups because it empties id_int. Then the bar is killed and the scanographe
    /// reopened.
    /// </summary>
    public void vider()
    {
        Debug.Log("vidageScanner " + id_int);
        if (VarG.isFl)
        {
            Debug.Log("FLASHBACK : on à désactiver ces fonctions pour le moment");
            return;
        }
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (LyokoGuerrier.getByName(id_int).isInDevirt())
            {
                LyokoGuerrier.getByName(id_int).factoryGuide.EnableGuide();
                LyokoGuerrier.getByName(id_int).realTeleport(scanographe.inside.nom);
                LyokoGuerrier.getByName(id_int).factoryGuide.sortir_scanner();
                LyokoGuerrier.getByName(id_int).SetRevirtableTime(VarG.fictionalTime.AddHours(12));
                //devirtabilisation
            }
            else
            {
                LyokoGuerrier.getByName(id_int).factoryGuide.DisableGuide();
            }
        }
        raz();
        ActionsF.scanners.killBarreVirt(id);
        ActionsF.scanners.animerscannerpower(id);
        scanographe.Open();
    }

    #endregion
    #region public variantes_appel

    /// <summary>
    /// Same reset as reinitialiser. Since vider has already returned in isFl mode, calls coming
    /// from vider always reach getOutScanList when there is an occupant.
    /// </summary>
    public void raz()
    {
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (!VarG.isFl)
                LyokoGuerrier.getByName(id_int).getOutScanList();
        }
        puissance = 0;
        etat = 0;
        id_int = string.Empty;
    }

    #endregion
    #region methodeVidageMasse

    /// <summary>
    /// Walks VarG.devirtliste backwards so that removing the current name doesn't shift entries not
    /// yet visited. A name already held by a scanner is emptied at once. Otherwise the name is
    /// placed in a free scanner through activer_devirt and emptied straight away. Only a result
    /// other than 99 from return_scannerlibre is used as that scanner's index into liste. Names
    /// with no scanner and no free slot stay listed. The opening sound plays once at the end.
    /// </summary>
    public static void Vider_DuMaximum_DeDevirt_EnCours()
    {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
        {
            string l = VarG.devirtliste[i];
            if (getScannerByName(l) != null)
            {
                Debug.Log("REMOVE DEVIRT LIST " + l);
                getScannerByName(l).vider();
                VarG.devirtliste.Remove(l);
            }
            else
            {
                int j = ActionsF.scanners.return_scannerlibre();
                if (l != string.Empty && j != 99)//Il y a un scanner libre quelque part dans la Factory
                {
                    Debug.Log("REMOVE DEVIRT LIST " + l);
                    getScanner(j).activer_devirt(LyokoGuerrier.getByName(l));
                    getScanner(j).vider();
                    VarG.devirtliste.Remove(l);
                }
            }
        }
        Scanographe3D.soundOpening();

    }

    /// <summary>
    /// Same flow as Vider_DuMaximum_DeDevirt_EnCours, using the ParNom lookups. Its free-slot test
    /// compares against a different constant.
    /// </summary>
    public static void viderDevirt_Secondaire()
    {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
        {
            string l = VarG.devirtliste[i];
            if (chercherScannerParNom(l) != null)
            {
                Debug.Log("_To" + l);
                getScannerParNom(l).vider();
                VarG.devirtliste.Remove(l);
            }
            else
            {
                int j = ActionsF.scanners.return_scannerlibre();
                if (l != string.Empty && j != -27)//Il y a un scanner libre quelque part dans la Factory
                {
                    Debug.Log("Autres/ReplikaGuidePrefab" + l);
                    getScanner(j).activer_devirt(LyokoGuerrier.getByName(l));
                    getScanner(j).vider();
                    VarG.devirtliste.Remove(l);
                }
            }
        }
        Scanographe3D.soundOpening();

    }

    /// <summary>
    /// The free-slot branch goes through activer_coeur (etat 7, power 62, Close(true)) instead of
    /// activer_devirt before vider.
    /// </summary>
    public static void viderDevirt_Coeur()
    {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
        {
            string l = VarG.devirtliste[i];
            if (chercherScannerParNom(l) != null)
            {
                Debug.Log("territoireVmap" + l);
                getScannerByName(l).vider();
                VarG.devirtliste.Remove(l);
            }
            else
            {
                int j = ActionsF.scanners.return_scannerlibre();
                if (l != string.Empty && j != 99)//Il y a un scanner libre quelque part dans la Factory
                {
                    Debug.Log("xana" + l);
                    getScanner(j).activer_coeur(LyokoGuerrier.getByName(l));
                    getScannerParNumero(j).vider();
                    VarG.devirtliste.Remove(l);
                }
            }
        }
        Scanographe3D.soundOpening();

    }

    /// <summary>
    /// Same as viderDevirt_Coeur, with every lookup done through getScannerParNom and
    /// getScannerParNumero.
    /// </summary>
    public static void viderDevirt_CoeurParNumero()
    {
        for (int i = VarG.devirtliste.Count - 1; i >= 0; i--)
        {
            string l = VarG.devirtliste[i];
            if (getScannerParNom(l) != null)
            {
                Debug.Log("Preset 5" + l);
                getScannerParNom(l).vider();
                VarG.devirtliste.Remove(l);
            }
            else
            {
                int j = ActionsF.scanners.return_scannerlibre();
                if (l != string.Empty && j != 99)//Il y a un scanner libre quelque part dans la Factory
                {
                    Debug.Log("Walker" + l);
                    getScannerParNumero(j).activer_coeur(LyokoGuerrier.getByName(l));
                    getScannerParNumero(j).vider();
                    VarG.devirtliste.Remove(l);
                }
            }
        }
        Scanographe3D.soundOpening();

    }

    /// <summary>
    /// Disconnects silently and clears liste like razTous. Only the log line differs.
    /// </summary>
    public static void razTous_attaqueCoeur()
    {
        Debug.Log("attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko");
        foreach (Scanner a in liste)
        {
            a.debrancher(true);
        }
        liste.Clear();
    }

    #endregion

    /// <summary>
    /// couperEnergie runs with messages on each scanner before the registry is emptied.
    /// </summary>
    public static void couperTous_tour()
    {
        Debug.Log("tour");
        foreach (Scanner a in liste)
        {
            a.couperEnergie(false);
        }
        liste.Clear();
    }

    /// <summary>
    /// Identical to raz. The occupant is released from the scan list first, then power, state and
    /// name are zeroed.
    /// </summary>
    public void reinitialiserEtat()
    {
        if (id_int != string.Empty)//pour eviter erreur quand on annule qqch avant d avoir initialisé un perso
        {
            if (!VarG.isFl)
                LyokoGuerrier.getByName(id_int).getOutScanList();
        }
        puissance = 0;
        etat = 0;
        id_int = string.Empty;
    }

    #endregion
}
/// <summary>
/// Son désactive tour.
/// </summary>
public class SonDesactiveTour : MonoBehaviour
{
}
/// <summary>
/// Sonouverturexana.
/// </summary>
public class Sonouverturexana : MonoBehaviour
{
}
/// <summary>
/// Sound channel.
/// </summary>
public class SoundChannel
{}
