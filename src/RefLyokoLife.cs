/*
 * A ScriptableObject that holds one character's combat data, plus a static registry of every such
 * asset. Initialiser loads all assets found under the "DatabaseRef" resources folder into
 * refListe. It then resets totalDevirt and rebuilds the attack-name and description lists of each
 * asset it does not skip, and for the five names in its switch it assigns combos as well.
 * Traduire, Get and GetComboByName only read what Initialiser built, so Initialiser has to run
 * first; until then refListe is empty and Get returns null for every name.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;

public class RefLyokoLife : ScriptableObject
{
  public string nom;
  public string nomTraduit;
  /// <summary>
  /// The range limits the value only in the inspector; code can still assign any float.
  /// </summary>
  [Range(0, 6)]
  public float defense;
  [Range(0, 6)]
  public float attack;
public bool monsterCounter;
  public LyokoLifeSpeed speed = LyokoLifeSpeed.normal;

public int totalDevirt;
  public List<string> attaquesListe = new List<string>();
  public List<string> attaquesListeDESCR = new List<string>();
  public List<Combo> comboListe = new List<Combo>();
    public bool canFly;
    public Mesh model_S3_merged;
    public Mesh model_S4_merged;
    public GameObject UhdRef;

    /// <summary>
    /// Shared by every caller, and Initialiser replaces the whole list each time it runs.
    /// </summary>
    public static List<RefLyokoLife> refListe = new List<RefLyokoLife>();

    public static void Initialiser()
    {
        refListe = Resources.LoadAll<RefLyokoLife>("DatabaseRef").ToList();
        Debug.Log("loaded LG REF LIFES : " + refListe.Count);
        for(int i = 0; i < refListe.Count; i++)
        {
            // "lorrizo" and any name containing "clone" are skipped entirely, so their attack
            // lists, combos and totalDevirt keep whatever the asset already holds.
            if (refListe[i].nom == "lorrizo" || refListe[i].nom.Contains("clone"))
                continue;

            // Both lists are cleared before they are refilled, so calling Initialiser again does
            // not duplicate entries.
            refListe[i].attaquesListe.Clear();
            refListe[i].attaquesListeDESCR.Clear();
            refListe[i].totalDevirt = 0;

            // An overvehicle receives this asset's UhdRef, and the next condition keeps it out of
            // the basic attacks.
            if(Overvehicule.isOverV(refListe[i].nom))
            {
                Overvehicule.getByName(refListe[i].nom).SetUHD(refListe[i].UhdRef);
            }

            // The names listed here, and any name containing "skid", get no basic attacks, but
            // they still reach the warrior check below.
            if(!Overvehicule.isOverV(refListe[i].nom) && refListe[i].nom != "clone_polymorphe" && refListe[i].nom != "clone" && refListe[i].nom != "kongre" && refListe[i].nom != "test"&& refListe[i].nom != "rekin" && refListe[i].nom != "kalamar" && refListe[i].nom != "manta_franz" &&refListe[i].nom != "rampant_franz" && refListe[i].nom != "gardien" && !refListe[i].nom.Contains("skid") && refListe[i].nom != "meduse")
            {
                // Three entries in order: normal, normal with an " X" suffix, and massive. The
                // description list gets the normal, powerful and massive texts in the same order,
                // so both lists stay matched by index.
                refListe[i].attaquesListe.AddMany(
                    MSG.getWord("att_normale_"+refListe[i].nom), MSG.getWord("att_normale_"+refListe[i].nom)+" X", MSG.getWord("att_massive_"+refListe[i].nom)
                );
                refListe[i].attaquesListeDESCR.AddMany(
                    MSG.getWord("att_normale_description"),MSG.getWord("att_puissante_description"),MSG.getWord("att_massive_description")
                );
            }
                
            // For warriors, indices 3, 4 and 5 follow: special, ultimate combo and sacrifice.
            if(LyokoGuerrier.isLyokoGuerrier(refListe[i].nom))
            {
                refListe[i].attaquesListe.Add(MSG.getWord("att_speciale_"+refListe[i].nom));
                refListe[i].attaquesListeDESCR.Add(
                    MSG.getWord("att_speciale_"+refListe[i].nom + "_description")
                );

                refListe[i].attaquesListe.Add(MSG.getWord("comboUltime") );
                // The action-point cost is copied into the text once, at load time, so a later
                // difficulty change does not show here until Initialiser runs again.
                refListe[i].attaquesListeDESCR.Add(
                    MSG.getWord("comboUltimeDESCR")+ " " + DifficultyManager.getDifficultyAtk().getAPcost_atkCombo() + " " + MSG.getWord("actionPoint")
                );

                refListe[i].attaquesListe.Add(MSG.getWord("sacrifice") ) ;
                refListe[i].attaquesListeDESCR.Add(
                    MSG.getWord("sacrificeDESCR")
                );
                // Only warriors have comboListe cleared; every other asset keeps the combos it
                // already holds.
                refListe[i].comboListe.Clear();


                    // A warrior name not matched by the switch still gets these five Combo objects
                    // added, without init ever being called on them.
                    Combo comboTemp1 = new Combo();
                    Combo comboTemp2 = new Combo();
                    Combo comboTemp3 = new Combo();
                    Combo comboTemp4 = new Combo();
                    Combo comboTemp5 = new Combo();
                // The position in comboListe comes from the variable, not from the order of the
                // lines. For example, yumi ends up with aelita, ulrich, odd, william, franz.
                switch(refListe[i].nom)
                {
                    case "aelita":
                        comboTemp1.init(refListe[i].nom,"odd", "kankrelat");
                        comboTemp2.init(refListe[i].nom,"ulrich","manta");
                        comboTemp3.init(refListe[i].nom,"yumi", "frolion");
                        comboTemp4.init(refListe[i].nom,"william", "clone_polymorphe");
                        comboTemp5.init(refListe[i].nom, "franz", "megatank");
                    break;
                    
                    case "odd":
                        comboTemp1.init(refListe[i].nom,"aelita" , "kankrelat");
                        comboTemp2.init(refListe[i].nom,"ulrich","krabe");
                        comboTemp3.init(refListe[i].nom,"yumi", "block");
                        comboTemp4.init(refListe[i].nom,"william", "rampant");
                        comboTemp5.init(refListe[i].nom, "franz", "megatank");
                    break;
                    
                    case "ulrich":
                        comboTemp1.init(refListe[i].nom,"aelita" ,"manta");
                        comboTemp2.init(refListe[i].nom,"odd" ,"krabe");
                        comboTemp3.init(refListe[i].nom,"yumi","lgXana" );
                        comboTemp4.init(refListe[i].nom,"william" , "tarentule");
                        comboTemp5.init(refListe[i].nom, "franz", "megatank");
                    break;
                    
                    case "yumi":
                        comboTemp1.init(refListe[i].nom,"aelita", "frolion");
                        comboTemp3.init(refListe[i].nom,"odd","block");
                        comboTemp2.init(refListe[i].nom,"ulrich" ,"lgXana");
                        comboTemp4.init(refListe[i].nom,"william", "megatank");
                        comboTemp5.init(refListe[i].nom, "franz", "manta");
                    break;
                    
                    case "william":
                        comboTemp4.init(refListe[i].nom,"aelita", "clone_polymorphe");
                        comboTemp1.init(refListe[i].nom,"odd","rampant");
                        comboTemp2.init(refListe[i].nom,"ulrich", "tarentule");
                        comboTemp3.init(refListe[i].nom,"yumi" , "megatank");
                        comboTemp5.init(refListe[i].nom, "franz", "manta");
                    break;
                }

                refListe[i].comboListe.AddMany(comboTemp1,comboTemp2, comboTemp3,comboTemp4,comboTemp5);
            }
        }
    }

  public void IncreaseTotalDevirt_InBattle()
  {
    // Incremented by one per call and set back to 0 by Initialiser.
    this.totalDevirt = this.totalDevirt + 1;
  }

  public float GetSpeedValue()
  {
    // Any enum value not listed falls back to 15, the same value as normal.
    switch(this.speed)
    {
      case LyokoLifeSpeed.uberslow:
        return 2.0f;

      case LyokoLifeSpeed.veryslow:
        return 5.0f;

      case LyokoLifeSpeed.slow:
        return 10.0f;

      case LyokoLifeSpeed.normal:
      return 15.0f;

      case LyokoLifeSpeed.fast:
      return 20.0f;

      case LyokoLifeSpeed.veryfast:
      return 35.0f;

      case LyokoLifeSpeed.uberfast:
      return 99.0f;


      default:
      return 15.0f;
    }
  }
    public static void Traduire()
    {
        // Overwrites nomTraduit on every loaded asset, including the ones Initialiser skipped.
        foreach (var item in refListe)
        {
            item.nomTraduit = MSG.getName(item.nom);
        }
    }
    public Combo GetComboByName(string NAME2)
    {
        // Linear search that returns the first combo whose nom2 exactly equals NAME2, or null if
        // none matches.
        foreach (Combo item in comboListe)
        {
            if(item.nom2 == NAME2)
            {
                return item;
            }
        }

        return null;
    }

    public static RefLyokoLife Get(string NOM)
    {
        foreach (RefLyokoLife item in refListe)
        {
            if(item.nom == NOM)
            {
                return item;
            }
        }

        // On a miss an error is logged and null is returned, so callers must handle null.
        Debug.LogErrorFormat("ERREUR - référence {0} non trouvée", NOM);
        return null;
    }
}
