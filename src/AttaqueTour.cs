/*
 * Pools tower attack objects in a shared static list and drives them on each update. create reuses
 * the first suitable entry flagged recyclable or builds a new one, and init binds it to a tower,
 * pays energy from the camp that activated the tower and sets its state. renforcer can then raise
 * its strength at most twice while energy lasts. updateTimers walks the whole list so that active
 * entries push the tower's supercomputer damage threshold upward. raz returns the energy and flags
 * the entry recyclable without removing it from the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AttaqueTour
{

    /// <summary>
    /// State set by init: 1 when the activating camp is xana, 2 for any other camp, and 0 after raz
    /// or when a fresh object could not be paid for; it also indexes etatNames.
    /// </summary>
    public int etat;
    /// <summary>
    /// Reinforcement count, raised by renforcer from 0 up to at most 2 and cleared by raz.
    /// </summary>
    public int puissance;
    public Camps camp_origine;
    public Supercalculateurs supercalculateurLink;
    public EnergieNeeder energieProfile;
    public Tour tourLink;

    /// <summary>
    /// Pacing timer; updateTimer only adds damage on calls where incrementReach returns true.
    /// </summary>
    public MainTimer TAgissements = new MainTimer(0f);
    public TypeAttaque typeAttaque;
    public bool isSpectre;
    public bool recyclable;
    public string nom = "noName";
    /// <summary>
    /// Cleared by init for Meteore and PowerPlantOverload, whose effect fires once during init, so
    /// updateTimer adds no ongoing damage for them.
    /// </summary>
    public bool continousEarthDamages = true;

    /// <summary>
    /// Every instance ever initialised; entries stay here after raz and are reused by create
    /// through the recyclable flag.
    /// </summary>
    public static List<AttaqueTour> liste = new List<AttaqueTour>();
    private static List<string> etatNames = new List<string>();

    public AttaqueTour()
    {

    }

    public static void Initialisation()
    {
        ListExtenstions.AddMany<string>(etatNames, new string[] { MSG.getWord("etat1Spectre"), MSG.getWord("etat2Spectre"), MSG.getWord("etat3Spectre") });
    }

    public string GetNom()
    {
        return nom;
    }

    public string GetEtatNom()
    {
        // Throws if etat lies outside the names added by Initialisation; with its three words,
        // etat 0, 1 and 2 map to them in order.
        return etatNames[etat];
    }

    public static AttaqueTour create(Tour tour, TypeAttaque type)
    {
        AttaqueTour attaque = null;
        bool trouve = false;

        switch (type)
        {
            case TypeAttaque.HumanXanatif:
            case TypeAttaque.NonHumanXanatif:
                // Only a recyclable SpectrePolymorphe is reused for these two types; otherwise a
                // new one is built.
                foreach (AttaqueTour candidat in liste)
                {
                    if (candidat != null && candidat.recyclable && candidat.GetType() == typeof(SpectrePolymorphe))
                    {
                        attaque = candidat;
                        trouve = true;
                        break;
                    }
                }
                if (!trouve)
                {
                    attaque = new SpectrePolymorphe();
                }

                // Draws an integer from 0 to 3, since the upper bound 4 is exclusive for integers,
                // and picks one of four concrete types; for example 2 becomes Student for
                // HumanXanatif and Wolves otherwise.
                int tirage = Mathf.FloorToInt(UnityEngine.Random.Range(0, 4));
                if (type == TypeAttaque.HumanXanatif)
                {
                    switch (tirage)
                    {
                        case 0:
                            type = TypeAttaque.MIB;
                            break;
                        case 1:
                            type = TypeAttaque.Teacher;
                            break;
                        case 2:
                            type = TypeAttaque.Student;
                            break;
                        case 3:
                            type = TypeAttaque.Criminal;
                            break;
                    }
                }
                else
                {
                    switch (tirage)
                    {
                        case 0:
                            type = TypeAttaque.Crows;
                            break;
                        case 1:
                            type = TypeAttaque.Rats;
                            break;
                        case 2:
                            type = TypeAttaque.Wolves;
                            break;
                        case 3:
                            type = TypeAttaque.Hornets;
                            break;
                    }
                }
                attaque.init(tour, type);
                return attaque;

            default:
                // Takes the first recyclable entry of any class, so a reset SpectrePolymorphe may
                // be reused here, and init then runs its override.
                foreach (AttaqueTour candidat in liste)
                {
                    if (candidat.recyclable)
                    {
                        attaque = candidat;
                        trouve = true;
                        break;
                    }
                }
                if (!trouve)
                {
                    attaque = new AttaqueTour();
                }
                attaque.init(tour, type);
                return attaque;
        }
    }

    public virtual void init(Tour tour, TypeAttaque type)
    {
        // Clearing recyclable first stops create from handing this object out again while it is
        // live.
        recyclable = false;
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
        typeAttaque = type;
        nom = MSG.getWord("xana" + type.ToString());
        tourLink = tour;
        energieProfile = new EnergieNeeder(DepensesEnergy.spectreTerrestre, tourLink.ID_universel, string.Empty);
        // Recycled objects are already listed, so this keeps a single entry per instance.
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
        supercalculateurLink = tourLink.getSupercalcuteur();
        Camps camp = Camps.getByName(tourLink.activation);

        switch (type)
        {
            case TypeAttaque.Meteore:
                Meteore.confirmAttack();
                continousEarthDamages = false;
                break;
            case TypeAttaque.PowerPlantOverload:
                ActionsF.reseauElectrique.activerCharge();
                continousEarthDamages = false;
                break;
            default:
                continousEarthDamages = true;
                break;
        }

        // The maintenance cost is paid once here; when it cannot be paid, etat keeps its value,
        // which is 0 for fresh or reset objects, so renforcer refuses it and updateTimer adds no
        // damage.
        if (camp.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
        {
            camp.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien, false);
            if (camp == Camps.xana)
            {
                // The timer is restarted only for xana, the only camp for which updateTimer adds
                // damage.
                TAgissements.Stop();
                TAgissements.setSpeed(0f);
                TAgissements.Start();
                etat = 1;
            }
            else
            {
                etat = 2;
            }
        }
        else
        {
            Debug.Log("pas assez d'énergie pour creer spectre");
        }
    }

    /// <summary>
    /// Returns held energy through energieProfile and flags the object recyclable; tourLink and
    /// energieProfile stay set, and the object stays in liste.
    /// </summary>
    public virtual void raz()
    {
        TAgissements.Stop();
        energieProfile.rendreEnergie(true, true);
        puissance = 0;
        etat = 0;
        supercalculateurLink = null;
        camp_origine = Camps.neutre;
        typeAttaque = TypeAttaque.nothing;
        recyclable = true;
        isSpectre = false;
        nom = "noName";
        Debug.Log("RazAttaqueTour");
    }

    public static void razListe()
    {
        foreach (AttaqueTour attaque in liste)
        {
            attaque.raz();
        }
    }

    /// <summary>
    /// Each accepted call pays one more maintenance cost from the tower's activating camp; for
    /// example, from puissance 0 two calls with enough energy reach 2, and a third only logs the
    /// limit. campORIGINE is recorded even when the reinforcement is refused.
    /// </summary>
    public virtual void renforcer(Camps campORIGINE = null)
    {
        Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
        Camps camp = Camps.getByName(tourLink.activation);
        if (campORIGINE != null)
        {
            camp_origine = campORIGINE;
        }

        if (etat != 0)
        {
            if (puissance < 2)
            {
                if (camp.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
                {
                    camp.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien, false);
                    puissance += 1;
                }
                else
                {
                    Debug.Log("pas assez d'énergie pour renforcer l'activation de la tour");
                }
            }
            else
            {
                Debug.Log("limite de renforcemenent de l'activation de la tour atteinte");
            }
        }

    }

    private void updateTimer()
    {
        // Recyclable entries are skipped, so objects reset by raz stay idle until init runs again,
        // and pause halts every entry.
        if (!recyclable && !VarG.modePause)
        {
            // Each active entry is made the current attack and executed before any damage step.
            ActionsF.xanaTerrestre.setAttack(this);
            ActionsF.xanaTerrestre.Execution(false);
            if (continousEarthDamages && TAgissements.incrementReach())
            {
                if (Camps.getByName(tourLink.activation) == Camps.xana && supercalculateurLink.seuilDegats < 100f)
                {
                    // Damage grows with difficulty and frame time; at level 3 with a deltaTime of
                    // 0.02, etat 1 adds (0.1 + 0.02) / 4 = 0.03 per reach and etat 2 adds (0.075 +
                    // 0.02) / 4 = 0.02375.
                    if (etat == 1)
                    {
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 30f + Time.deltaTime) / 4f;
                    }
                    else if (etat == 2)
                    {
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 40f + Time.deltaTime) / 4f;
                    }
                }
                // At 100 the attack resets itself before launching the last-chance step, so later
                // updates skip it as recyclable.
                if (supercalculateurLink.seuilDegats >= 100f)
                {
                    raz();
                    ActionsF.xanaTerrestre.launchLastChance();
                }
            }
        }
    }

    /// <summary>
    /// Calls updateTimer on every listed entry, reset ones included; each entry decides for itself
    /// whether to act.
    /// </summary>
    public static void updateTimers()
    {
        foreach (AttaqueTour attaque in liste)
        {
            attaque.updateTimer();
        }
    }
}
