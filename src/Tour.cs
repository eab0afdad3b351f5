/*
 * Models one tower on the virtual map: which camp holds it (the activation string), its health
 * with damage and regeneration, its build state shown through a tweened shield shader, and where
 * guides may appear or leave around it. initialisation must run first, because it sets
 * type_secteur (which GetTerritoire reads), gives ID_universel, adds the tower to the static liste
 * and creates energieProfile and noVirtZone. Ownership changes along two paths: energy balance
 * goes through testPriseDeControle, priseDeControle and activer, and damage goes through
 * endommager, which hands a tower at zero hp back to lyoko via desactiver. Create and Detruire add
 * towers to and remove them from listeDispo, and updateAllTimersFast ticks regeneration only for
 * towers in that list.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Analytics;

/// <summary>
/// The tower script.
/// </summary>
public class Tour : LyokoElement
{
    /// <summary>
    /// Create sets this to inCreation, then its tween callback sets created; Detruire sets
    /// inDestruction, then notCreated. RegenDirect refuses to act in the last two states.
    /// </summary>
    public VirtualBuildStatus status;

    /// <summary>
    /// The camp that holds the tower.
    /// </summary>
    public string activation = "lyoko";

	/// <summary>
	/// The health of a tower.
	/// </summary>
	public float hp = 100f; // Life of the tower, can be regenerated
	/// <summary>
	/// Shared by every tower, this is the ceiling for the clamp in endommager and the stop test in
	/// regenereConfirm.
	/// </summary>
	public static int hpMax = 100;

    /// <summary>
    /// Whether the tower's inhibitors are still active.
    /// </summary>
    public bool inhbiteursActifs = true;

    /// <summary>
    /// if true, the tower is on his way to regeneration
    /// </summary>
    public bool isRegenerating = false;

    /// <summary>
    /// Passes left before the regeneration goes on; reset when the tower is attacked while regenerating.
    /// </summary>
    public int nextRegenPass = 30;

    /// <summary>
    /// Null while no attack is running. creer_renforcer_Attaque creates or reinforces it, and
    /// desactiver, raz and a lorrizo activation reset it and set it back to null.
    /// </summary>
    public AttaqueTour attaqueTour;

    /// <summary> Is the FX displayed on this tower ? </summary>
    public bool fxAff = false;

    public GameObject longDistanceTrigger;

    public MiniCarteTour miniCarteT;
    [HideInInspector]
    public TourUHD graphUHD;

    /// <summary>
    /// liste holds every initialised tower in the order initialisation ran, and ID_universel is the
    /// index into it, so getByID depends on that order. listeDispo holds only the towers made
    /// available by Create.
    /// </summary>
    static public List<Tour> liste = new List<Tour>(),
    listeDispo = new List<Tour>();

    /// <summary>
    /// Starts true so that the first Create passes its guard. Detruire sets it back to true, while
    /// Create and raz clear it.
    /// </summary>
    private bool indispo = true;

    public int Numero_de_Monde;
    public int Numero_de_Supercalculateur;
    /// <summary>
    /// Territory id read by GetTerritoire. The value 4 gets the special mesh and never gets passage
    /// in initialisation.
    /// </summary>
    public int type_secteur;
    /// <summary>
    /// Index of this tower in liste, assigned once in initialisation and also used as the key for
    /// energieProfile and superscan calls.
    /// </summary>
    public int ID_universel;
    public int ID_de_secteur;
    public string positiond;

    /// <summary>
    /// True only for sectors 0 and 9 outside territory type 4; these are the two sectors getPassage
    /// resolves.
    /// </summary>
    public bool passage;

    public LyokoElement zoneVirt;
    public NoVirtZone noVirtZone;

    public EnergieNeeder energieProfile;



    /// <summary>
    /// Set by testPriseDeControle while two camps with energy contest the tower; cleared whenever
    /// desactiver changes the holder, activer sets a holder, or raz runs.
    /// </summary>
    public bool blipPriseDeControle;
    /// <summary>
    /// Set when hp first reaches 0. It keeps isKo true and makes regenere add health with no
    /// countdown.
    /// </summary>
    public bool regenFromKo = false;

    /// <summary>
    /// Only reset to 0 here, by activer.
    /// </summary>
    public int turnsBefore_Redefending = 0;

    public bool getIndispo() {
        return indispo;
    }

    /// <summary>
    /// Check if the guide it in the range of the tower, necessary for checking the in proximity of a tower by a Lyoknover/Skid
    /// </summary>
    /// <param name="target">Transform of the guide.</param>
    /// <returns>true if the guide is in the tower, else false.</returns>
    public bool isCollidingWith(Transform target) {
        // Anything within 4 world units of the tower counts as inside: a distance of 3.9 returns
        // true and 4.01 returns false.
        var dist = Vector3.Distance(transform.position, target.position);
        if (dist > 4.0f) {
            return false;
        } else {
            return true;
        }
    }

    // specific position Virtual.
    public override Vector3 GetCrdToVirt() {
        // Probes each offset around zoneVirt with a ray from 5 units above, cast down up to 50
        // units onto the territory or overflight layers. It returns the first hit point, in
        // territory-local space, that no live guide of the same territory stands near;
        // Vector3.zero means no offset gave a free point.
        Vector3 pos = zoneVirt.transform.position;
        RaycastHit hit;
        // Despite its name, this ends true when the probed point is free, and a nearby guide sets
        // it to false.
        bool isOccupied = true;
        foreach (Vector3 v3 in VirtTargetConfig.offsetList) {
            if (Physics.Raycast(pos + v3 + Vector3.up * 5f, Vector3.down, out hit, 50, LayerMask.GetMask(new[] { "territoireVmap", "terrainSurvol" }))) {
                UnityEngine.Debug.DrawLine(pos + v3 + Vector3.up * 5f, hit.point, Color.green, 10);
                isOccupied = true;
                foreach (LyokoGuide g in LyokoGuide.liste) {
                    if (!g.recyclable && g.GetTerritoire() == GetTerritoire()) {
                        // Keep in mind that there can be multiple guides, adding a foreach loop
                        if ((int)Vector3.Distance(hit.point, g.transform.position) < 2) {
                            isOccupied = false;
                            break;
                        } else if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 2) {
                            isOccupied = false;
                            break;
                        } else if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 2) {
                            isOccupied = false;
                            break;
                        }
                    }
                }
                if (isOccupied) {
                    return GetTerritoire().transform.InverseTransformPoint(hit.point);
                }
            } else {
                UnityEngine.Debug.DrawLine(pos + v3 + Vector3.up * 5, Vector3.down * 50, Color.grey, 7);
            }
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Attacks the tower and set the hp value.
    /// </summary>
    /// <param name="a">Damages done to the tower.</param>
    public void endommager(float a = 0.0f, bool withFX = false) {
        // A non-positive value only logs an error and the hit still proceeds. A negative value
        // raises hp through the clamp, for example hp 90 with a = -5 gives 95.
        if (a <= 0.0f) {
            UnityEngine.Debug.LogError("attaqueTrop basse sur la tour");
        }

        // Reset regeneration if currently regenerating
        if (isRegenerating && !regenFromKo) {
            nextRegenPass = 50;
        }

        // Apply damage and clamp HP
        hp = Mathf.Clamp(hp - a, 0.0f, hpMax);

        // Handle damaged state
        if (hp < hpMax) {
            // Only the first hit that reaches 0 hands the tower to lyoko, marks it KO, ejects the
            // guides inside and starts regeneration. Later hits at 0 find regenFromKo already set
            // and change nothing.
            if (hp == 0) {
                if (!regenFromKo) {
                    desactiver("lyoko");
                    regenFromKo = true;

                    // Eject all Lyokoguides from their towers
                    foreach (LyokoGuide guide in LyokoGuide.liste) {
                        if (guide.inTour && guide.id_UNIV_tourEntrable == ID_universel) {
                            guide.sortir_tour(false, false);
                        }
                    }
                    StartRegen();
                }
            } else {
                // A hit that leaves hp above 0 while in KO mode switches regeneration to normal
                // mode, with a fresh 50-pass countdown.
                if (regenFromKo) {
                    regenFromKo = false;
                    nextRegenPass = 50;
                    StartRegen();
                }
            }

            // The attack FX only shows when hp is below hpMax after the hit.
            if (withFX) {
                Fx_Vmap.create(FxType.towerAttacked, transform.localPosition, GetTerritoire(), gameObject.layer);
            }
        }
    }



    /// <summary>
    /// Gives the tower to acteur (Lyoko by default), ends any running attack, updates the no-virtualisation zone
    /// and the energy, and closes the inhibitors if they show this tower.
    /// </summary>
    /// <param name="acteur">The camp that gets the tower.</param>
    public void desactiver(string acteur = "lyoko") {
        // Only a tower held by a camp other than lyoko changes holder. For a tower already held by
        // lyoko, only the no-virtualisation zone is hidden, and the inhibitor check and graphics
        // refresh below still run.
        if (activation != "lyoko") {
            if (attaqueTour != null) {
                attaqueTour.raz();
                attaqueTour = null;
            }

            // The zone a xana holder had shown is hidden first, so that it is shown again below
            // only if xana is also the new holder.
            if (activation == "xana") {
                noVirtZone.AnmDisplay(false);
                noVirtZone.gameObject.SetActive(false);
            }

            if (acteur == "xana") {
                // The zone plays its display animation only when the strategic camera is following
                // this tower.
                if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) {
                    noVirtZone.AnmDisplay(true);
                }
                noVirtZone.gameObject.SetActive(true);
            } else {
                noVirtZone.gameObject.SetActive(false);
            }
            energieProfile.rendreEnergie(true, true);

            activation = acteur;
            ActionsF.superscan.alertedesactivation(ID_universel);
            blipPriseDeControle = false;
            UnityEngine.Debug.Log("DESACTIVE tour" + ID_universel);
        } else {
            noVirtZone.gameObject.SetActive(false);
        }
        // The inhibitors close on either branch if they are showing this tower.
        if (ActionsF.inhibiteurs.t == this) {
            ActionsF.inhibiteurs.fermer();
        }
        // Recolours with the 2-second tween for the new holder.
        majGraph(true);
    }

    /// <summary>
    /// Initialises the tower.
    /// </summary>
    /// <param name="idTerritoire">Identifier for territoire</param>
    /// <param name="idDeTerritoire">Specific territoire id</param>
    /// <param name="campNOM">The name of the camp for who the activation variable will be set.</param>
    /// <returns></returns>
    public Tour initialisation(int idTerritoire, int idDeTerritoire, string campNOM) {
        // Order matters: type_secteur must be set before NoVirtZone.CreateNew, because
        // GetTerritoire reads it. Names are 1-based, so idDeTerritoire 0 gives "tour1".
        elementType = ElementTypes.Tour;

        miniCarteT.line.gameObject.SetActive(true);
        name = "tour" + (idDeTerritoire + 1);
        nom = "tour" + (idDeTerritoire + 1);
        nomTraduit = MSG.getWord("tour") + " " + (idDeTerritoire + 1);
        type_secteur = idTerritoire;

        SetTerritoire(Territoire.getByID(idTerritoire));
        if (noVirtZone == null) {
            noVirtZone = NoVirtZone.CreateNew(transform, GetTerritoire(), this);
        }
        zoneVirt.SetTerritoire(Territoire.getByID(idTerritoire));
        zoneVirt.name = "tourZoneVirt" + (idDeTerritoire + 1);
        zoneVirt.nom = "tourZoneVirt" + (idDeTerritoire + 1);
        zoneVirt.nomTraduit = "tourZoneVirt" + (idDeTerritoire + 1);
        ID_de_secteur = idDeTerritoire;

        activation = campNOM;

        inhbiteursActifs = true;

        // Examples: sector 0 of territory 2 gives passage true, sector 9 of territory 4 gives
        // false, and sector 3 of any territory gives false.
        if (ID_de_secteur == 0 || ID_de_secteur == 9) {
            if (type_secteur != 4) {
                passage = true;
            } else {
                passage = false;
            }
        } else {
            passage = false;
        }

        // A tower whose territory is named carthage is stored as unique_towerCarthage; a later
        // such tower replaces an earlier one.
        if (GetTerritoire().isNamed("carthage")) {
            unique_towerCarthage = this;
        }


        // The id is read before Add, so it equals the new index: the third tower initialised gets
        // 2.
        ID_universel = liste.Count;
        liste.Add(this);

        // The energy profile is built here, after the id exists, because it is keyed by
        // ID_universel.
        energieProfile = new EnergieNeeder(DepensesEnergy.tour, ID_universel, string.Empty);

        miniCarteT.SetTour(this);

        majGraph();

        // Shield
        GetComponent<MeshRenderer>().material.SetVector("_centralspot", new Vector4(1.0f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1.0f, 1f));
        GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1.0f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1.0f, 1f));

        if (type_secteur == 4) {
            GetComponent<MeshFilter>().mesh = GameScene.Instance.tour3D_carthageMesh;
        }
        return this;
    }

    public bool isCollidingWith(Vector3 v3) {
        var dist = Vector3.Distance(transform.position, v3);
        if (dist > 4.0f) {
            return false;
        } else {
            return true;
        }
    }

    /// <summary>
    /// Resets the tower, plays its destruction animation, ejects the guides inside it
    /// and removes it from the list of available towers.
    /// </summary>
    /// <param name="immediat">if true, the destruction will be instantly showing.</param>
    public void Detruire(bool immediat = false) {
        // raz runs first, so a destroyed tower goes back to lyoko with full hp and no attack. The
        // shield radius then tweens to 65 over 10 seconds, or at once, and EndDestruction marks it
        // notCreated.
        raz();
        float speed = 10;
        if (immediat) {
            speed = 0;
        }

        // Shield
        status = VirtualBuildStatus.inDestruction;
        GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1.0f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1.0f, 1f));
        GetComponent<MeshRenderer>().material.DOFloat(65f, "_radius2", speed).OnComplete(EndDestruction);

        // update LyokoGuide position
        if (!RAZ.restarting) {
            foreach (LyokoGuide guide in LyokoGuide.liste) {
                if (guide.inTour) {
                    if (guide.id_UNIV_tourEntrable == ID_universel) {
                        guide.sortir_tour(false, false);
                    }
                }
            }
        }
        indispo = true;
        // Once out of listeDispo, updateAllTimersFast no longer ticks this tower's regeneration.
        listeDispo.Remove(this);
    }

    /// <summary>
    /// Brings the tower back to full health at once, unless it is being destroyed or not created.
    /// </summary>
    public void RegenDirect() {
        // A tower being destroyed or not created keeps its hp.
        if (status == VirtualBuildStatus.inDestruction || status == VirtualBuildStatus.notCreated) {
            return;
        }
        StopRegen();
        hp = hpMax;
        majGraph(false);
    }

    public static Tour getByID(int idUniv) {
        // Plain list indexing, so an id outside liste, such as the -1 from returnActive, throws.
        return liste[idUniv];
    }

    /// <summary>
    /// The tower of that name in the territory's list, or null when none matches.
    /// </summary>
    public static Tour getByName(string a, Territoire t) {
        // Returns the first tower in the territory's list whose nom matches exactly.
        foreach (Tour tour in t.listeTours) {
            if (tour.nom == a) {
                return tour;
            }
        }
        return null;
    }

    public Vector3 getCrdToGoOut(LyokoGuide lg) {
        // Works like GetCrdToVirt, but skips the leaving guide itself and checks the other guides'
        // last exit points instead of virtOffset. The chosen world point is stored in
        // lg.lastCrdOut, so later calls for other guides reject points within 2 units of it.
        Vector3 pos = zoneVirt.transform.position;
        RaycastHit hit;
        bool isOccupied = true;
        foreach (Vector3 v3 in VirtTargetConfig.offsetList) {
            if (Physics.Raycast(pos + v3 + Vector3.up * 5, Vector3.down, out hit, 50, LayerMask.GetMask(new [] { "territoireVmap", "terrainSurvol" }))) {
                UnityEngine.Debug.DrawLine(pos + v3 + Vector3.up * 5f, hit.point, Color.green, 10);
                isOccupied = true;
                foreach (LyokoGuide g in LyokoGuide.liste) {
                    if (lg != g && !g.recyclable && g.GetTerritoire() == GetTerritoire()) {
                        if ((int)Vector3.Distance(hit.point, g.transform.position) < 2) {
                            isOccupied = false;
                            break;
                        } else if ((int)Vector3.Distance(hit.point, g.lastCrdOut) < 2) {
                            isOccupied = false;
                            break;
                        }
                    }
                }
                if (isOccupied) {
                    lg.lastCrdOut = hit.point;
                    return GetTerritoire().transform.InverseTransformPoint(hit.point);
                }
            } else {
                UnityEngine.Debug.DrawLine(pos + v3 + Vector3.up * 5f, Vector3.down * 50, Color.grey, 7);
            }
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Function used to get the next tower where a guide can virtualize himself while using the Return/Passage Teleporters.
    /// </summary>
    /// <returns></returns>
    public Tour getPassage() {
        // Collects the available Lyoko territories other than Carthage, in listeTerritoires order.
        // Sector 0 leads to the last tower of the next territory and sector 9 to the first tower
        // of the previous one, wrapping at both ends. With active [A,B,C], sector 0 in C gives A's
        // last tower, and sector 9 in A gives C's first tower.
        int territoireId = 0;
        List<Territoire> active_Territoires = new List<Territoire>();
        Territoire ter = null;
        Tour t = null;

        foreach (Territoire territoirey in VarG.MV_lyoko.listeTerritoires) {
            if (!territoirey.getIndispo()) {
                if (territoirey != VarG.carthage) {
                    if (territoirey == GetTerritoire()) {
                        // If this tower's territory is not in the list, territoireId stays 0.
                        territoireId = active_Territoires.Count;
                    }
                    active_Territoires.Add(territoirey);
                }
            }
        }
        if (active_Territoires.Count > 1) {
            if (ID_de_secteur == 0) {
                if (territoireId == active_Territoires.Count - 1) {
                    ter = active_Territoires[0];
                } else {
                    ter = active_Territoires[territoireId + 1];
                }
            } else if (ID_de_secteur == 9) {
                if (territoireId == 0) {
                    ter = active_Territoires[active_Territoires.Count - 1];
                } else {
                    ter = active_Territoires[territoireId - 1];
                }
            }
        } else {
            // With one or no active territory, the passage stays in the tower's own territory.
            ter = GetTerritoire();
        }
        if (ID_de_secteur == 0) {
            t = ter.listeTours[ter.listeTours.Count - 1];
        } else if (ID_de_secteur == 9) {
            t = ter.listeTours[0];
        }
        // Null for any sector other than 0 or 9.
        return t;
    }

    public Vector3 GetPosToVirt() {
        return transform.localPosition;
    }

    /// <summary>
    /// Returns the id of the first tower whose holder equals the camp exactly, or -1 if none does.
    /// </summary>
    public static int returnActive(string camp_particulier = "") {
        foreach (Tour t in liste) {
            if (t.activation == camp_particulier) {
                return t.ID_universel;
            }
        }
        return -1;
    }

    /// <summary>
    /// Switch automatically on virtualized/notvirtualized version of the tower according to 
    /// its activation or not the good colors, models, FX etc.
    /// </summary>
    /// <param name="withAnim">instant transition, or tweened transition</param>
    public void majGraph(bool withAnim = false) {
        // Skipped during a global restart. The colour tween lasts 0 seconds or, with withAnim, 2
        // seconds.
        if (!RAZ.restarting) {
            float animSpeed = 0;
            if (withAnim) {
                animSpeed = 2;
            }
            // A KO tower, including one still regenerating from 0 hp, shows the KO colours whoever
            // holds it.
            if (isKo()) {
                GetComponent<MeshRenderer>().material.DOColor(GameScene.colorParameters.towerKo, "_Color", animSpeed);
                if (graphUHD) { var main = graphUHD.particlesSmoke.main; main.startColor = new ParticleSystem.MinMaxGradient(GameScene.colorParameters.towerSuperSKo); }
            }
            else {
                // A xana-held Carthage tower gets a fixed colour instead of the xana camp colour.
                if ((GetTerritoire() == VarG.carthage && activation.ToLower() == "xana")) {
                    GetComponent<MeshRenderer>().material.DOColor(new Color32(208, 31, 0, 1), "_Color", animSpeed);
                } else {
                    GetComponent<MeshRenderer>().material.DOColor(Camps.getByName(activation).towerColor, "_Color", animSpeed);
                }
                if (graphUHD) { var main = graphUHD.particlesSmoke.main; main.startColor = new ParticleSystem.MinMaxGradient(Camps.getByName(activation).towerColorSuperscan); }
            }
            miniCarteT.updateArt();
        }
    }

    /// <summary>
    /// Raz this instance.
    /// </summary>
    public override void raz() {
        // desactiver("lyoko") runs before energieProfile.raz and the attack reset, so the holder
        // change and its energy return happen first.
        base.raz();
       desactiver("lyoko");
        energieProfile.raz();
        hp = 100;
        inhbiteursActifs = true;
        StopRegen();
        indispo = false;
        blipPriseDeControle = false;
        if(attaqueTour != null) {
            attaqueTour.raz();
            attaqueTour = null;
        }
    }

    /// <summary>
    /// With fromRVLP the list is kept, so ids stay valid. Otherwise it is cleared and the next
    /// initialisation starts ids at 0 again; listeDispo is not touched here.
    /// </summary>
    public static void razAllTours(bool fromRVLP = false) {
        foreach (Tour guide in liste) {
            guide.raz();
        }

        if (!fromRVLP) {
            liste.Clear();
        }
    }



    /// <summary>
    /// An empty camp means any holder other than lyoko; otherwise the holder must match exactly.
    /// </summary>
    public static bool isThereActive(string camp_particulier = "") {
        bool toReturn = false;
        foreach (Tour t in liste) {
            if (camp_particulier == string.Empty) {
                if (t.activation != "lyoko") {
                    toReturn = true;
                    break;
                }
            } else if (t.activation == camp_particulier) {
                toReturn = true;
                break;
            }
        }
        return toReturn;
    }

    /// <summary>
    /// If the tower is actvated by camp_particulier.
    /// </summary>
    /// <returns>
    /// true if the tower is actvated by camp_particulier.
    /// </returns>
    /// <param name='camp_particulier'>
    /// The camp to check.
    /// </param>
    public bool IsActivatedBy(string camp_particulier = "") {
        return activation == camp_particulier;
    }

    /// <summary>
    /// Sert to bypass a "if" in LyokoElem.
    /// </summary>
    public void activerSpeedDebug(string acteur) {
        // Public entry point to the private activer; it skips the energy test in priseDeControle.
        activer(acteur);
    }

    public Supercalculateurs getSupercalcuteur() {
        return Supercalculateurs.getSC(Numero_de_Supercalculateur);
    }

    /// <summary>
    /// A running attack is reinforced by campOrigine; otherwise a new attack of type TA is created.
    /// </summary>
    public void creer_renforcer_Attaque(Camps campOrigine = null, TypeAttaque TA = TypeAttaque.HumanXanatif) {
        if (attaqueTour != null) {
            attaqueTour.renforcer(campOrigine);
        } else {
            attaqueTour = AttaqueTour.create(this, TA);
        }
    }

    public static void desactiverAll() {
        foreach (Tour t in liste) {
            t.desactiver("lyoko");
        }
    }

    /// <summary>
    /// Only clears the flag; nothing else here reacts to it.
    /// </summary>
    public void desactiverInhibiteurs() {
        inhbiteursActifs = false;
    }

    /// <summary>
    /// Each call counts down or advances regeneration by one pass, for created towers only.
    /// </summary>
    public static void updateAllTimersFast() {
        foreach (Tour t in listeDispo) {
            t.updateTimer();
        }
    }

    private void updateTimer() {
        if (isRegenerating) {
            regenere(true);
        }
    }

    public void EndDestruction() {
        status = VirtualBuildStatus.notCreated;
    }

    public override Territoire GetTerritoire() {
        // Derived from type_secteur on every call, not from the territory given to SetTerritoire.
        return Territoire.getByID(type_secteur);
    }
    /// <summary>
    /// Stop tower regen (if it is regenerating).
    /// </summary>
    public void StopRegen() {
        // Also leaves KO mode and resets the countdown to 50 for the next damaged regeneration.
        isRegenerating = false;
        regenFromKo = false;
        nextRegenPass = 50;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is ko.
    /// </summary>
    /// <value><c>true</c> if this instance is ko; otherwise, <c>false</c>.</value>
    public bool isKo() {
        // A tower knocked to 0 stays KO while it regenerates: regenFromKo clears only at full
        // health or after a hit that leaves hp above 0.
        return hp == 0 || regenFromKo;
    }

    public void StartRegen() {
        isRegenerating = true;
    }

    /// <summary>
    /// In normal mode the first 50 passes only decrement nextRegenPass, and each pass after that
    /// adds health. In KO mode every pass adds health at once.
    /// </summary>
    public void regenere(bool withFX = false) {
        if (!regenFromKo) {
            UnityEngine.Debug.Log("nextRegenPass" + nextRegenPass);
            if (nextRegenPass == 0) {
                regenereConfirm(false);
            }
            else {
                nextRegenPass -= 1;
            }
        }
        else {
            regenereConfirm(false);
        }
    }

    /// <summary>
    /// Do regen timer respond.
    /// </summary>
    /// <param name="withFX">if actived, fx for the regen timer.</param>
    private void regenereConfirm(bool withFX = false) {
        if (withFX) {
            Fx_Vmap.create(FxType.towerRegen, transform.localPosition, GetTerritoire(), gameObject.layer);
        }
        // The gain per pass depends on frame time: with deltaTime 0.02 each pass adds 0.06, so
        // going from 0 to 100 takes about 1667 passes.
        hp += Time.deltaTime * 3.0f;
        // Once hp reaches or passes hpMax, it snaps to hpMax, regeneration stops and majGraph
        // restores the holder's colour.
        if (Mathf.Clamp(hp, 0, hpMax) == hpMax) {
            StopRegen();
            hp = hpMax;
            UnityEngine.Debug.Log("tour" + ID_universel + "regénérée au maximum");
            majGraph();
        }
    }

    /// <summary>
    /// Activates the tower for the given actor.
    /// </summary>
    /// <param name="acteur"></param>
    private void activer(string acteur) {
        // The analytics event is sent only outside the editor and only for camps other than lyoko.
        if (!Application.isEditor && acteur != "lyoko") {
            Analytics.CustomEvent("activationTour", new Dictionary<string, object> {
                { "tour_sector", (ID_de_secteur + 1) + "_" + GetTerritoire().getBasicName() },
                { "territoire", GetTerritoire().getBasicName() },
                { "par", acteur }
            });
        }
        UnityEngine.Debug.Log("Tour : " + acteur + " "
                    + (ID_de_secteur + 1).ToString() + "_" + GetTerritoire().Id.ToString());


        // all boundary conditions of the other camps.
        if (acteur == "lorrizo" && attaqueTour != null) {
            attaqueTour.raz();
            attaqueTour = null;
        }
        // The decryption journal is reset when xana takes the tower it is decrypting.
        if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == "xana") {
            ActionsF.journalDecrypt.raz();
        }
        // If xana already holds any tower (this one included), this activation shows the message
        // and puts the tower back to lyoko instead.
        if (acteur == "xana" && isThereActive("xana")) {
            MSG.aff("xanadesactive", MSGcolor.blue);
            desactiver("lyoko");
        } else {
            turnsBefore_Redefending = 0;
            activation = acteur;
            UnityEngine.Debug.Log("tour " + ID_universel + " activée par " + acteur);
            blipPriseDeControle = false;
            energieProfile.rendreEnergie(true, false);
            majGraph(true);

            // The superscan shows the newly activated tower only when its auto mode is on.
            if (ActionsF.superscan.autoSuperscann) {
                ActionsF.superscan.afficherTour(ID_universel);
            }
            if (acteur == "xana") {
                Camps.xana.actAtActivation(this);
                if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) {
                    noVirtZone.AnmDisplay(true);
                }
                noVirtZone.gameObject.SetActive(true);
            }
        }

        // The minimap art refreshes on both branches.
        miniCarteT.updateArt();
    }

    public void EndCreation() {
        status = VirtualBuildStatus.created;
    }

    /// <summary>
    /// Création the specified immediat.
    /// </summary>
    /// <param name="immediat">If set to <c>true</c> immediat.</param>
    public void Create(bool immediat = false) {
        // Works only on an unavailable tower, so calling it again does not add a second entry to
        // listeDispo. The shield radius tweens to 50 over 15 seconds, or at once.
        if (indispo) {
            indispo = false;
            listeDispo.Add(this);
            float speed = 15;
            if (immediat) {
                speed = 0;
            }
            status = VirtualBuildStatus.inCreation;

            // shield
            GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1.0f, transform.parent.transform.localPosition.y + transform.localPosition.y, 1.0f, 1f));
            GetComponent<MeshRenderer>().material.DOFloat(50f, "_radius2", speed).OnComplete(EndCreation);
        }
    }

    /// <summary>
    /// Checks whether another camp is taking the tower over, shows the take-over blip, then applies the take-over.
    /// </summary>
    public void testPriseDeControle() {
        // Shows no blip when the minor and dominant camps are the same. Otherwise it blips in the
        // dominant colour when both camps have energy and either one is a named camp other than
        // the holder. The ownership check runs in every case.
        UnityEngine.Debug.Log("energieProfile.getCampDominant_energie() " + energieProfile.getCampDominant_energie());
        UnityEngine.Debug.Log("energieProfile.getCampDominant_name() " + energieProfile.getCampDominant_name());
        UnityEngine.Debug.Log("activation " + activation);
        if (energieProfile.getCampMineur_name() == energieProfile.getCampDominant_name()) {
            blipPriseDeControle = false;
        } else if (energieProfile.getCampMineur_energie() > 0 && energieProfile.getCampDominant_energie() > 0
            && ((energieProfile.getCampDominant_name() != activation && energieProfile.getCampDominant_name() != string.Empty)
                || (energieProfile.getCampMineur_name() != activation && energieProfile.getCampMineur_name() != string.Empty))) {
            blipPriseDeControle = true;
            Fx_Vmap fx = Fx_Vmap.create(FxType.blipTower, transform.localPosition, GetTerritoire(), gameObject.layer);
            fx.SetColor(Camps.getByName(energieProfile.getCampDominant_name()).towerColor);
            fx.SetRotation(transform.rotation);
            UnityEngine.Debug.Log("testPriseDeControle-Activation Actuelle : " + activation);
            UnityEngine.Debug.Log("testPriseDeControle-Nouveau Camp Dominant : " + energieProfile.getCampDominant_name());
        } else {
            blipPriseDeControle = false;
        }
        priseDeControle();
    }

    private void priseDeControle() {
        // Example: holder lyoko, dominant xana with 5, minor with 3, so activer("xana") runs. On a
        // tie the dominant camp also takes the tower.
        if (energieProfile.getCampDominant_name() != activation) {
            if (energieProfile.getCampDominant_energie() >= energieProfile.getCampMineur_energie()) {
                activer(energieProfile.getCampDominant_name());
            }
        }
    }

    public static List<Tour> getListeToursActives() {
        // Builds a new list of all towers held by a camp other than lyoko.
        List<Tour> toReturn = new List<Tour>();

        foreach (Tour t in liste) {
            if (t.activation != "lyoko") {
                toReturn.Add(t);
            }
        }

        return toReturn;
    }

    /// <summary>
    /// Returns the active t.
    /// </summary>
    /// <returns>
    /// The active t.
    /// </returns>
    /// <param name='camp_particulier'>
    /// Camp particulier.
    /// </param>
    public static Tour returnActive_t(string camp_particulier = "") {
        // Returns the first tower held by exactly this camp, or null.
        foreach (Tour t in liste) {
            if (t.activation == camp_particulier) {
                return t;
            }
        }
        return null;
    }

    public static bool isThereActiveOutsideLyoko(string camp_particulier = "") {
        bool toReturn = false;
        foreach (Tour t in liste) {
            // Only towers whose territory lies in a world other than MV_lyoko are checked. The
            // camp test is the same as in isThereActive.
            if (t.GetTerritoire().GetMondeV() != VarG.MV_lyoko) {
                if (camp_particulier == string.Empty) {
                    if (t.activation != "lyoko") {
                        toReturn = true;
                        break;
                    }
                } else if (t.activation == camp_particulier) {
                    toReturn = true;
                    break;
                }
            }
        }
        return toReturn;
    }

    public static Tour getTourBy_IDsecteurterritoireName(uint IDDESECTEUR, string territoireNAME) {
        foreach (Tour t in liste) {
            // Matches on sector id and territory name; the first match in liste wins and null
            // means none.
            if (t.ID_de_secteur == IDDESECTEUR) {
                if (Territoire.getNom(t.type_secteur) == territoireNAME) {
                    return t;
                }
            }
        }
        return null;
    }

    public string getPassageNom() {
        // Name of the territory that getPassage leads to.
        return Territoire.getNom(getPassage().type_secteur);
    }

    public override void OnMouseDownRaycast(bool isDoubleClick = false) {
        // A double click on the tower the camera already follows opens it in the superscan if
        // another tower is shown there. Every click centres the map on it.
        if (isDoubleClick) {
            if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == transform) {
                if (ID_universel != ActionsF.superscan.IDUniv_tour_aff) {
                    ActionsF.superscan.afficherTour(ID_universel);
                }
            }
        }
        ActionsF.carteVirtuelle.centrer(this);
    }

    public override void OnMouseOverRaycast() {
        base.OnMouseOverRaycast();
        // Hovering shows the tower's minimap object.
        miniCarteT.gameObject.SetActive(true);
    }

    public override void OnMouseExitRaycast() {
        base.OnMouseExitRaycast();
    }
}
