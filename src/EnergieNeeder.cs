/*
 * Tracks how much energy each of four camps has put into one consumer, storing the amounts in
 * listeTAUX indexed by camp. Every instance joins the static liste, so razALL can reset them all.
 * recevoir adds a camp's share, and the dominant and minor camp queries rank those shares. The
 * rendreEnergie methods zero shares while handing them back through each camp's energyManager.
 * Tower consumers also update their Tour's capture state when shares change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EnergieNeeder {
  public int typeNeederTOURID;
  public ActionsF classeParente;
  /// <summary>
  /// Picks the largest positive share outside the dominant camp. Ties go to the later index because
  /// of &gt;=, and if no such share exists the neutral index 2 is returned.
  /// </summary>
  public int getCampMineur() {
    int returncamp = 2;
    int maxtaux = 0;
    for (int i = 0; i < listeTAUX.Count; i++) {
      if (i != getCampDominant() && listeTAUX[i] > 0 && listeTAUX[i] >= maxtaux) {
        maxtaux = listeTAUX[i];
        returncamp = i;
      }
    }
    return returncamp;
  }

  public static void razALL() {
    Debug.Log("razALL");
    foreach (EnergieNeeder needer in liste) {
      needer.raz();
    }
  }

  /// <summary>
  /// The slot is zeroed before the check, so the tower's minor-camp test below already sees the
  /// returned share as gone.
  /// </summary>
  public void rendreEnergieCamp(int idCamp = 0) {
    Debug.Log("rendreEnergie_parCamp//////" + getName());
    int rendre = 0;
    rendre = listeTAUX[idCamp];
    listeTAUX[idCamp] = 0;
    if (rendre != 0) {
      if (typeNeeder == "tour" && listeTAUX[getCampMineur()] == 0) {
        Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
      }
      Camps.liste[idCamp].energyManager.getBack(rendre, getName());
    }
  }

  public string getCampMineur_name() {
    return VarG.campNames[getCampMineur()];
  }

  public int getTauxByName(string name) {
    int returncamp = 0;
    // Unknown names fall through to index 0.
    if (name == "xana") {
      returncamp = 0;
    } else if (name == "lorrizo") {
      returncamp = 1;
    } else if (name == "neutre" || name == "lyoko") {
      returncamp = 2;
    } else if (name == "franz") {
      returncamp = 3;
    }
    return listeTAUX[returncamp];
  }
  /// <summary>
  /// Ties go to the later index, so shares 5,5,0,0 give camp 1.
  /// </summary>
  public int getCampDominant() {
    int returncamp = 0;
    int maxtaux = 0;
    for (int i = 0; i < listeTAUX.Count; i++) {
      if (listeTAUX[i] >= maxtaux) {
        maxtaux = listeTAUX[i];
        returncamp = i;
      }
    }
    if (maxtaux == 0) {
      returncamp = 2; // le neutre est le gagnant par defaut si aucun camp n'a de l'energie
    }
    return returncamp;
  }
  public static List<EnergieNeeder> liste = new List<EnergieNeeder>();

  /// <summary>
  /// Restores the four zero slots the constructor creates, keeping camp indexes 0 to 3 valid.
  /// </summary>
  public void raz() {
    listeTAUX.Clear();
    listeTAUX.AddMany(0, 0, 0, 0);
  }

  public int getEnergieTotale() {
    int total = 0;
    foreach (int taux in listeTAUX) {
      total += taux;
    }
    return total;
  }

  public string typeNeeder = String.Empty;

  private string typeNeederAddString = String.Empty;

  public List<int> listeTAUX = new List<int>();

  public EnergieNeeder(Depense _needer, int parametreAdditionelint = 0, string parametreAdditionelSTRING = "") {
    listeTAUX.AddMany(0, 0, 0, 0);
    typeNeeder = _needer.nom;
    typeNeederTOURID = parametreAdditionelint;
    typeNeederAddString = parametreAdditionelSTRING;
    liste.Add(this);
  }

  public string getName() {
    if (typeNeeder == "tour" || typeNeeder == "scanner") {
      // The ID is shown one-based, so tower ID 0 is named "tour 1".
      return typeNeeder + " " + (typeNeederTOURID + 1);
    } else if (typeNeeder == "territoire") {
      return "t. " + typeNeederAddString;
    } else {
      return typeNeeder + " " + typeNeederAddString;
    }
  }
  public int getCampMineur_energie() {
    return listeTAUX[getCampMineur()];
  }
  /// <summary>
  /// For a tower, the new share is recorded before the capture test runs, so the test sees it.
  /// </summary>
  public void recevoir(int tauxRecu, int camp) {
    Debug.Log(VarG.campNames[camp] + " taux actuel : " + Camps.liste[camp].energyManager.tauxACTUEL);
    Debug.Log("energie recue pour " + typeNeeder + " / taux: " + tauxRecu + ", de la part de: " + Camps.liste[camp].nomTraduit);
    listeTAUX[camp] += tauxRecu;
    if (typeNeeder == "tour") {
      Tour.getByID(typeNeederTOURID).testPriseDeControle();
    }
  }
  public int getCampDominant_energie() {
    return listeTAUX[getCampDominant()];
  }
  public string getCampDominant_name() {
    return VarG.campNames[getCampDominant()];
  }

  public void rendreEnergie(bool pourCampMineurs = true, bool pourCampMajeur = true) {
    Debug.Log("rendreEnergie//////" + getName());
    int rendre = 0;
    // Indexes listeTAUX by camp position, which assumes there are no more camps than its four
    // slots.
    for (int i = 0; i < Camps.liste.Count; i++) {
      rendre = listeTAUX[i];
      if (rendre > 0) {
        if (pourCampMineurs && pourCampMajeur) {
          Camps.liste[i].energyManager.getBack(rendre, getName());
          listeTAUX[i] = 0;
        } else {
          // The dominant and minor camps are recomputed on each pass, so zeroing an earlier share
          // can change which camp qualifies at a later index.
          if (pourCampMineurs && getCampMineur() == i && getCampMineur() != getCampDominant()) {
            Camps.liste[i].energyManager.getBack(rendre, getName());
            listeTAUX[i] = 0;
          }
          if (pourCampMajeur && getCampDominant() == i) {
            Camps.liste[i].energyManager.getBack(rendre, getName());
            listeTAUX[i] = 0;
          }
          Debug.Log("retourGENERAL_energieNeeder" + getName() + " // xana" + listeTAUX[0] + "lorrizo" + listeTAUX[1] + "neutre" + listeTAUX[3]);
        }
      }
    }
    // Clears the tower's capture blip once the minor camp holds nothing.
    if (typeNeeder == "tour" && listeTAUX[getCampMineur()] == 0) {
      Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
    }
  }
}
