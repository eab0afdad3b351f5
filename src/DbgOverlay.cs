/*
 * Builds a debug text panel from game-wide static state: warrior names filtered by world and last
 * objective, VarG string lists, scanner ids, camp energy rates, active procedures and inventory.
 * Start registers the static Instance and caches the scanner objective. Display toggles the panel
 * through that Instance, so Start must have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class DbgOverlay : MonoBehaviour {

	public Text texte;
	static int currentTime = 0;
	static int oldTime = 0;

	/// <summary>
	/// Static, so the looked-up objective is shared by all overlays and fetched only once.
	/// </summary>
	static RealObjectif sc;

	public static DbgOverlay Instance;

	void Start(){

		DbgOverlay.Instance = this;
		if (sc == null) {
			// Cached for the reference comparison in getListFactoryScanners.
			sc = RealObjectif.getByName("obj_scanners");
		}
	}

	void Update () {

		if (!this.gameObject.activeSelf) {
			return;
		}

		string vstring = string.Empty;
		foreach (LyokoGuide vg in LyokoGuide.liste) {
			vstring += " " + vg.nom;
		}

		string vstring2 = string.Empty;
		foreach (Procedure vg in Procedure.liste) {
			if (vg.isActivated()) {
				vstring2 += "procedure " + vg.nom + " : ON\n";
			}
		}

		string vstring3 = "inventory: ";

		foreach (InventoryItem vg in InventoryManager.possessedItems) {
			vstring3 += vg.GetNomTraduit () + " ";
		}

		// Rebuilt by concatenation on every Update call. Scanner.liste must hold at least three
		// entries or the indexing throws.
		texte.text = "\n factorylist: " + getListFactory() +
		"\n factorylist_scanners: " + getListFactoryScanners() +
		"\n factorylist_cathedral: " + getListFactoryCathedral() +
		"\n transflist: " + getListContent(VarG.transfertliste) +
		"\n scanlist: " + getListContent(VarG.scannliste) +
		"\n scanner1: " + Scanner.liste[0].id_int + " / 2: " + Scanner.liste[1].id_int + " / 3: " + Scanner.liste[2].id_int +
		"\n virtlist: " + getListContent(VarG.virtliste) +
		"\n devirtlist: " + getListContent(VarG.devirtliste) +
		"\n selectlist:" + getListContent(VarG.selectionliste) +
		"\n frontierList: " + getListContent(VarG.frontiereliste) +
		"\n lostlist: " + getListContent(VarG.perdusliste) +
		"\n listguides: " + vstring +
		"\n energy: J,X,L,H: " + Camps.lorrizo.energyManager.tauxACTUEL + ", " + Camps.xana.energyManager.tauxACTUEL + ", " + Camps.neutre.energyManager.tauxACTUEL + ", " + Camps.franz.energyManager.tauxACTUEL +
		"\n" + vstring2 +
		"\n" + vstring3;

	}

	public string getListFactory () {

		string vstring = string.Empty;

		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {

			// Lists warriors on the factory side with a mission available and not marked lost.
			if (guerrier.missionDisponible && guerrier.world == WorldType.factory && !guerrier.isPerdu()) {
				vstring += guerrier.nom + " ";
			}
		}


		return vstring;
	}

	/**
	 * FACTORY SCANNERS (mission en cours)
	 * */
	public string getListFactoryScanners () {

		string vstring = string.Empty;

		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {

			// Compares by reference against the cached scanner objective.
			if (guerrier.missionDisponible && guerrier.world == WorldType.factory && guerrier.objectifLastReached == sc) {
				vstring += guerrier.nom + " ";
			}
		}


		return vstring;
	}

	/**
	 * FACTORY CATEDRALE, in usage (mission en cours)
	 * */
    public string getListFactoryCathedral () {

		string vstring = string.Empty;

		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste) {

			// Matches by substring, so any objective whose name contains "cat" counts.
			if (guerrier.missionDisponible && guerrier.world == WorldType.factory && ( guerrier.objectifLastReached).name.Contains("cat")) {
				vstring += guerrier.nom + " ";
			}
		}


		return vstring;
	}

	/// <summary>
	/// Appends a space after each element: ["a","b"] gives "a b ", and an empty list gives an empty
	/// string.
	/// </summary>
	public string getListContent (System.Collections.Generic.List<string> liste) {

		string chaine = string.Empty;

		foreach (string element in liste) {

			chaine += element + " ";
		}

		return chaine;
	}

	static public void Display () {
		// Flips the panel: if it is visible it is hidden, and if it is inactive isActiveAndEnabled
		// is false, so it is shown.
		Instance.gameObject.SetActive( ! Instance.isActiveAndEnabled);
	}
}
