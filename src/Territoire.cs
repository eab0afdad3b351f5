/*
 * Represents one territory of a virtual world, kept in a static registry so that static helpers
 * can find territories by list index, by name or at random. initialisation must run first: it sets
 * the name, world, camp and energy profile, registers the territory, collects its jump points and
 * builds high-detail copies of its scenery and towers. Creer and Detruire start an animated build
 * or teardown, or finish it at once when asked. Update advances it on each timer tick by moving a
 * dissolve radius and blend value, creating or destroying towers as the radius passes them.
 * Conclude then sets the final status, availability and energy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Territoire : MonoBehaviour {
    //Below could use a refactor on some day.
    private static float dissolveDistanceMin = 1;
    private static float dissolveInterpolationMin = 0;
    private static float dissolveInterpolationMax = 200;
    public int Id;
    public GameObject graph;
    public GameObject mer;
    public TerritoireType tType;
    public GameObject rebootWave;
    public VirtualBuildStatus status;
    public EnergieNeeder energieProfile;

    public Territoire() { }

    /// <summary>
    /// Copies each non-whitespace character into a buffer as long as the input, then builds the
    /// string from the first j characters; "Rocher Grand" gives "RocherGrand". input must not be
    /// null, because Length is read first.
    /// </summary>
    public static string RemoveWhitespace(string input) {
        int j = 0, inputlen = input.Length;
        var newarr = new char[inputlen];

        for (int i = 0; i < inputlen; ++i) {
            char tmp = input[i];
            if (!char.IsWhiteSpace(tmp)) {
                newarr[j] = tmp;
                j++;
            }
        }
        return new string(newarr, 0, j);
    }


    /// <summary>
    /// The single setter for both dissolve values, so Update, Creer, Detruire and Conclude all
    /// change them through it.
    /// </summary>
    public void SetDissolveValues(float _newDissolveDistance, float _newDissolveInterpolation) { 
        dissolveDistance = _newDissolveDistance;
        dissolveInterpolation = _newDissolveInterpolation;
    }

    /// <summary>
    /// areJumpPointsVisible is only written inside the inner loop, so if no territory has any jump
    /// point the flag keeps its old value.
    /// </summary>
    public static void DisplayAllJumpPoints(bool onOff) {
        foreach (Territoire a in liste) {
            for (int i = 0; i < a.listeJumps.Count; i++) {
                a.listeJumps[i].gameObject.SetActive(onOff);
                areJumpPointsVisible = onOff;
            }
        }

    }
    #region STATIC
    /// <summary>
    /// Registry of territories; getByID, getNom and getNomAvecTraduction index it by list position,
    /// not by the Id field, and razAll empties it.
    /// </summary>
    public static List<Territoire> liste = new List<Territoire>();
    public static bool areJumpPointsVisible = false;

    private MondeVirtuel mondeV;
    private Camps camp;
    [HideInInspector]
    public List<LyokoElement> listeJumps;

    private string Nom = string.Empty;
    /// <summary>
    /// Reset to -300 by both initialisation and Detruire.
    /// </summary>
    public int NiveauMer = -300;
    /// <summary>
    /// True means unavailable; Creer acts only while it is true, Detruire only while it is false,
    /// and Conclude switches it when either finishes.
    /// </summary>
    public bool indispo = true;

    /// <summary>
    /// Point in local space that the dissolve radius is measured from: the origin tower, or zero
    /// for a reseau territory.
    /// </summary>
    public Vector3 destructionCreation_LocalOrigin = Vector3.zero;
    public Camps lastlyDestroyedBy = Camps.neutre;

    /// <summary>
    /// Current dissolve radius and blend; during a build or teardown they change on each timer
    /// tick.
    /// </summary>
    public float dissolveDistance = 1;
    public float dissolveInterpolation = 1;
    /// <summary>
    /// Recomputed by Creer and Detruire from the base value below plus a distance to a tower.
    /// </summary>
    private float dissolveDistanceMax = 1060f;
    private float dissolveDistanceMax_Base = 1060;

    //utilities
    private MainTimer timerCreationDestruction = new MainTimer(0.01f);

    //artefacts
    public bool materCodesObtenus = true;

    //Listes
    public List<Tour> listeTours = new List<Tour>();
    public List<LyokoElement> listeEmplacements = new List<LyokoElement>();
    public List<MazeSpecialTile> mazeSpecialTiles = new List<MazeSpecialTile>();
    public List<CarthageBridge> bridges = new List<CarthageBridge>();

    //affichage et navigation
    public Transform elementTerritoires;
    public Transform elementTerritoiresUHD;
    public Color32 BgVisuelColor;
    public int cameraBoundY_offsetMax;
    public int cameraBoundY_offsetMin;
    //purge and cleaner
    public static void razAll() {
        liste.Clear();
    }
    public static string getNom(int a) {
        return liste[a].Nom;
    }
    public static string getNomAvecTraduction(int a) {
        return liste[a].getNomTraduit();
    }

    public static Territoire getByID(int a) {
        return liste[a];
    }
    /// <summary>
    /// Returns the first territory whose isNamed accepts the string, or null when none does.
    /// </summary>
    public static Territoire getByName(string a) {
        foreach (Territoire Q in liste) {
            if (Q.isNamed(a)) {
                return Q;
            }
        }
        return null;
    }
    /// <summary>
    /// Keeps territories with indispo false when dispoOnly is set, and only surface territories
    /// when seulementSurface is set. The integer Random.Range excludes its upper bound, so the
    /// index lies in [0, Count). With no match, Count is 0, Range returns 0 and indexing the empty
    /// list throws, so callers need at least one match.
    /// </summary>
    public static Territoire getHasardTerritoire(bool dispoOnly = true, bool seulementSurface = true) {
        List<Territoire> listTemp = new List<Territoire>();
        foreach (Territoire Q in liste) {
            if (dispoOnly) {
                if (!Q.getIndispo()) {
                    if (seulementSurface) {
                        if (Q.tType == TerritoireType.surface) {
                            listTemp.Add(Q);
                        }
                    } else {
                        listTemp.Add(Q);
                    }
                }
            } else {
                if (seulementSurface) {
                    if (Q.tType == TerritoireType.surface) {
                        listTemp.Add(Q);
                    }
                } else {
                    listTemp.Add(Q);
                }
            }
        }
        return listTemp[UnityEngine.Random.Range(0, listTemp.Count)];
    }

    public Territoire initialisation(string a, int newID, MondeVirtuel MONDEV, TerritoireType tType, bool withMazeManager = false, bool _materCodesObtenus = false) {

        NiveauMer = -300;
        // Nom is assigned before getNomTraduit is used for the energy profile below.
        Nom = a;
        Id = newID;
        this.tType = tType;
        rebootWave = Instantiate(Resources.Load("Autres/RebootWavePrefab"), Vector3.zero, Quaternion.identity) as GameObject;
        rebootWave.SetActive(false);
        rebootWave.transform.SetParent(gameObject.transform);
        rebootWave.transform.localPosition = Vector3.zero;

        materCodesObtenus = _materCodesObtenus;

        mondeV = MONDEV;
        camp = mondeV.camp;
        // mondeV must be set first, because camp and the registration both read from it.
        mondeV.addTerritoire(this);
        liste.AddMany(this);

        energieProfile = new EnergieNeeder(DepensesEnergy.territoire, (int)TerritoireType.surface, getNomTraduit());
        SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin);

        graph = this.gameObject;
        if (mer) { mer.SetActive(true); }
        affichageMer(false);
        // Each tower receives this territory's Id and its own position in listeTours.
        int i = 0;
        foreach (Tour R in listeTours) {
            R.initialisation(Id, i,
            "lyoko"
            );
            i++;
        }
        foreach (LyokoElement R in listeEmplacements) {
            if (R.gameObject.GetComponent<Extremity>() != null) {
                Extremity ext = R.gameObject.GetComponent<Extremity>();
            }
        }
        listeJumps.Clear();
        // Runs before graph.SetActive(false), because GetComponentsInChildren without
        // includeInactive skips inactive objects; the returned array still holds each jump point
        // after it is hidden.
        LyokoElement[] tabtemp = this.gameObject.GetComponentsInChildren<LyokoElement>();
        foreach (LyokoElement Q in tabtemp) {
            if (Q.elementType == ElementTypes.JumpPoint) {
                listeJumps.Add(Q);
                Q.gameObject.SetActive(false);
            }
        }
        tabtemp = null;

        graph.SetActive(false);
        #region UHD
        // Iterating a Transform visits only its direct children. For each tagged child with a
        // MeshRenderer, the lowercased, whitespace-stripped name plus "_UHD" is looked up under
        // TerritoireUHDPrefabs, so "Rocher Grand" looks for "rochergrand_UHD". A copy is made only
        // when that prefab exists, and it takes the child's world position and rotation.
        if (elementTerritoiresUHD) {
            foreach (Transform Q in elementTerritoires) {
                if (Q.GetComponent<MeshRenderer>()) {
                    string nameAdeduct = Q.GetComponent<MeshRenderer>().name.ToLower();
                    nameAdeduct = RemoveWhitespace(nameAdeduct);
                    if (Q.tag == "elementTerritoire") {
                        if (Resources.Load("TerritoireUHDPrefabs/" + nameAdeduct + "_UHD")) {
                            GameObject uhdElement = Instantiate(Resources.Load("TerritoireUHDPrefabs/" + nameAdeduct + "_UHD")) as GameObject;
                            uhdElement.transform.SetParent(elementTerritoiresUHD.transform);
                            uhdElement.transform.position = Q.position;
                            uhdElement.transform.rotation = Q.rotation;
                            uhdElement.transform.localScale = Q.localScale;
                        }
                    }
                }
            }
            // Each tower gets a tour_UHD copy at its position and rotation and keeps the copy's
            // TourUHD as graphUHD. The scale is not copied, and every copy starts under the hidden
            // container.
            foreach (Tour R in listeTours) {
                GameObject uhdElement = Instantiate(Resources.Load("TerritoireUHDPrefabs/tour_UHD")) as GameObject;
                uhdElement.transform.SetParent(elementTerritoiresUHD.transform);
                uhdElement.transform.position = R.gameObject.transform.position;
                uhdElement.transform.rotation = R.gameObject.transform.rotation;
                R.graphUHD = uhdElement.GetComponent<TourUHD>();
            }
            elementTerritoiresUHD.gameObject.SetActive(false);
        }
        #endregion
        // Replaces any maze manager already on the world with one bound to this territory; GetMaze
        // and EnableMaze read it back.
        if (withMazeManager) {
            mondeV.mazeManager = new MazeKeyManager();
            mondeV.mazeManager.init(this);
        }

        return this;
    }

    /// <summary>
    /// Returns true at the first territory whose isNamed accepts the string.
    /// </summary>
    public static bool isATerritoire(string a) {
        bool pasTrouve = false;
        foreach (Territoire Q in liste) {
            if (Q.isNamed(a)) {
                pasTrouve = true;
                break;
            }
        }
        return pasTrouve;
    }

    public static bool isThereOneInDestruction() { return false; }
    #endregion
    #region FINAL
    //CHARGEMENT + SETTING
    //--- initialisation ----
    public GameObject GetEmplacementByName(string nom) {
        foreach (LyokoElement Q in listeEmplacements) {
            if (Q.nom.ToLower() == nom.ToLower() || Q.name.ToLower() == nom.ToLower()) {
                return Q.gameObject;
            }
        }
        return null;
    }

    //---trivial infos
    public bool getIndispo() {
        return indispo;
    }
    /// <summary>
    /// Asks the camp's energy manager whether the territory's maintenance cost can be paid; Creer
    /// checks this before starting.
    /// </summary>
    public bool AskForEnergy() {
        return camp.energyManager.hasEnoughEnergie(DepensesEnergy.territoire.maintien);
    }
    public string getMondeVName() {
        return mondeV.nom;
    }
    public MondeVirtuel GetMondeV() {
        return mondeV;
    }
    public MazeKeyManager GetMaze() {
        return mondeV.mazeManager;
    }


    //---purgeableinfo
    public string getBasicName() {
        return Nom;
    }
    public string getNomTraduit() {
        return MSG.getName(Nom);
    }
    public int GetDigitalSeaLevel() {
        // The two carthage references get 600; every other territory gets 300.
        if (this == VarG.carthage || this == VarG.replika_carthage){
            return 600;
        }
        return 300;
    }

    //--- comportement ---
    public Objectif getObjectif_byID(int a)
    {
        return new Objectif(string.Empty, string.Empty, 0);
    }
    public Objectif getID_transporteurLimite() {
        return null;
    }

    // BARRE DE CHARGEMENT CREATION/DESTRUCTION
    public void Update() {
        // Nothing changes until incrementReach on the timer reports true; Creer and Detruire start
        // the timer and Conclude stops it.
        if (timerCreationDestruction.incrementReach()) {
            if (status == VirtualBuildStatus.inDestruction) {
                // Teardown runs in two phases. The radius shrinks by 0.2 per tick, times
                // timeScale, while the blend stays at 200. Once the radius reaches the minimum,
                // the blend drops by 6 per tick. At timeScale 1, a radius of 1130 takes about 5645
                // ticks to reach 1, then the blend needs 34 ticks, since 34 × 6 = 204 covers 200.
                if (dissolveDistance > dissolveDistanceMin) {
                    SetDissolveValues(dissolveDistance - 0.2f * Time.timeScale, dissolveInterpolationMax);
                } else {
                    SetDissolveValues(dissolveDistanceMin, dissolveInterpolation - 6f * Time.timeScale);
                }
                foreach (Tour To in listeTours) {
                    // As the radius shrinks toward the origin, the towers farthest from it are
                    // destroyed first, and only those still created or being created.
                    if (Vector3.Distance(To.transform.localPosition, destructionCreation_LocalOrigin) > dissolveDistance) {
                        if (To.status == VirtualBuildStatus.created || To.status == VirtualBuildStatus.inCreation) {
                            To.Detruire(false);
                        }
                    }
                }
                // Both values must reach their minimum; a last step below the minimum, such as 1.1
                // - 0.2 = 0.9, still counts.
                if (dissolveDistance <= dissolveDistanceMin && dissolveInterpolation <= dissolveInterpolationMin) {
                    Conclude();
                }
            } else if (status == VirtualBuildStatus.inCreation) {
                // Creation is the reverse: the blend rises from 0 to 200 in 34 ticks, then the
                // radius grows until it reaches dissolveDistanceMax, creating the nearest towers
                // first.
                if (dissolveInterpolation < dissolveInterpolationMax) {
                    SetDissolveValues(dissolveDistanceMin, dissolveInterpolation + 6f * Time.timeScale);
                } else {
                    SetDissolveValues(dissolveDistance + 0.2f * Time.timeScale, dissolveInterpolationMax);
                }
                foreach (Tour To in listeTours) {
                    if (Vector3.Distance(To.transform.localPosition, destructionCreation_LocalOrigin) < dissolveDistance) {
                        if (To.status == VirtualBuildStatus.inDestruction || To.status == VirtualBuildStatus.notCreated) {
                            To.Create(false);
                        }
                    }
                }
                if (dissolveDistance >= dissolveDistanceMax && dissolveInterpolation >= dissolveInterpolationMax) {
                    Conclude();
                }
            } else {
                // With any other status, the timer is stopped so that ticks no longer arrive.
                timerCreationDestruction.Stop();
            }
        }
    }
    /// <summary>
    /// Any status other than inCreation or inDestruction leaves everything unchanged.
    /// </summary>
    private void Conclude() {
        if (status == VirtualBuildStatus.inCreation) {
            timerCreationDestruction.Stop();
            status = VirtualBuildStatus.created;
            indispo = false;
            // Pins the values at their end points in case the last tick overshot them.
            SetDissolveValues(dissolveDistanceMax, dissolveInterpolationMax);
            // On a finished build, energy is sent for the maintenance cost; on a finished
            // teardown, rendreEnergie returns it.
            camp.energyManager.SendTo(energieProfile, DepensesEnergy.territoire.maintien, false);
            UnityEngine.Debug.Log(">>création territoire terminée " + Nom);
            GameScene.lyoko3D.maj();
        } else if (status == VirtualBuildStatus.inDestruction) {
            UnityEngine.Debug.Log(">>ConcludeDestruction");
            timerCreationDestruction.Stop();
            status = VirtualBuildStatus.notCreated;
            indispo = true;
            // Closes the virtual map if it is showing this territory.
            if (ActionsF.carteVirtuelle.secteurAff == this) {
                ActionsF.carteVirtuelle.fermer();
            }
            SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin);
            energieProfile.rendreEnergie(true, true);
            UnityEngine.Debug.Log(">>destruction territoire terminée " + Nom);
            GameScene.lyoko3D.maj();
        }
    }

    //ACTIONS
    //------ main ------
    public void Creer(bool immediat = false) {
        if (indispo) {
            if (AskForEnergy()) {
                graph.SetActive(true);
                status = VirtualBuildStatus.inCreation;

                // Reseau territories always finish at once, from the local origin, with a radius
                // ceiling of 9999.
                if (tType == TerritoireType.reseau) {
                    immediat = true;
                    destructionCreation_LocalOrigin = Vector3.zero;
                    dissolveDistanceMax = 9999;
                } else {
                    destructionCreation_LocalOrigin = listeTours[0].transform.localPosition;
                    // The ceiling grows with the world distance to the first tower; a tower 140
                    // units away gives 1060 + 140 = 1200.
                    dissolveDistanceMax = dissolveDistanceMax_Base + Vector3.Distance(transform.position, listeTours[0].transform.position);
                }
                SetDissolveValues(dissolveDistanceMin, dissolveInterpolationMin);

                // An immediate build creates every tower at once and calls Conclude, skipping the
                // timer.
                if (!immediat) {
                    timerCreationDestruction.Start();
                } else {
                    foreach (Tour To in listeTours) {
                        To.Create(true);
                    }
                    Conclude();
                }
            } else if (!immediat) {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }
    public void Detruire(bool immediat = false, Tour _tourOrigin = null, Camps origin = null) {
        if (!indispo) {
            // Without an origin camp, the teardown is attributed to the neutral camp.
            if (origin == null) origin = Camps.neutre;
            lastlyDestroyedBy = origin;
            UnityEngine.Debug.Log("<<début destruction territoire " + Nom + " - immediat: " + immediat);
            if (tType == TerritoireType.reseau) {
                destructionCreation_LocalOrigin = Vector3.zero;
                dissolveDistanceMax = 9999f;
                immediat = true;
            } else {
                // Without a given tower, the first tower is the origin; here only half the
                // distance is added, so a tower 140 units away gives 1060 + 70 = 1130.
                if (_tourOrigin == null) _tourOrigin = listeTours[0];
                destructionCreation_LocalOrigin = _tourOrigin.transform.localPosition;
                dissolveDistanceMax = dissolveDistanceMax_Base + Vector3.Distance(transform.position, _tourOrigin.transform.position) / 2f;
            }
            UnityEngine.Debug.Log(getNomTraduit() + " - dissolveDistanceMaxTotal:" + dissolveDistanceMax);
            // The teardown starts at full radius and blend, so Update shrinks them inward toward
            // the origin tower.
            SetDissolveValues(dissolveDistanceMax, dissolveInterpolationMax);
            NiveauMer = -300;
            status = VirtualBuildStatus.inDestruction;
            // An immediate teardown destroys every tower and concludes at once.
            if (!immediat) {
                timerCreationDestruction.Start();
            } else {
                foreach (Tour To in listeTours) {
                    To.Detruire(true);
                }
                Conclude();
            }
        }
    }


    //----visuel ---
    public void affichageMer(bool onOFF) {
        // mer must carry both a MeshRenderer and a MerNumeriqueAnim; both are switched together.
        if (mer) {
            mer.GetComponent<MeshRenderer>().enabled = onOFF;
            mer.GetComponent<MerNumeriqueAnim>().enabled = onOFF;
        }
    }

    //-------comportement fonctions-------
    public void CallRebootWave() {
        rebootWave.SetActive(true);
    }
    public void RegenAllTowers() {
        foreach (Tour t in listeTours) {
            t.RegenDirect();
        }
    }
    //sous maze
    public void EnableMaze(bool onOff) {
        UnityEngine.Debug.Log("EnableMaze: " + onOff);
        VarG.mazeCreated = onOff;
        GameScene.Instance.maze3d.SetActive(onOff);
        CarthageBridge.EnableBridges(!onOff);
        if (!onOff) {
            GetMaze().status = MazeStatus.resolved;
        }
    }
    /// <summary>
    /// The garage status, its 3D object and the ring mesh are switched together, so the ring shows
    /// the skid mesh only while the garage exists.
    /// </summary>
    public void EnableGarageSkid(bool onOff) {
        if (onOff) {
            VarG.garageSkidStatus = VirtualBuildStatus.created;
        } else { VarG.garageSkidStatus = VirtualBuildStatus.notCreated; }
        GameScene.Instance.garageSkid3d.SetActive(onOff);
        //joie du skid changer le maillage
        if (onOff) GameScene.Instance.anneauCarthageMeshFilter.mesh = GameScene.Instance.anneauSkidMesh;
        else GameScene.Instance.anneauCarthageMeshFilter.mesh = GameScene.Instance.anneauMesh;
    }
    
    //comportement test str
    public bool isNamed(string a) {
        foreach (string langue in VarG.langagesListe) {
            if (a == MSG.getNameIN(langue, Nom)) {
                return true;
            }
        }
        if (this == VarG.carthage) {
            if (a == "carthage" || a == "s5" || a == "sector5" || a == "5eterritoire") {
                return true;
            }
        }
        return false;
    }

    #endregion
    
}
