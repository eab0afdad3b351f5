/*
 * Sets up the game-wide VarG singleton when Unity wakes it: a second copy destroys its own object,
 * while the first persists across scenes, starts DOTween, fills the localized lists, builds six
 * supercomputer entries and the save paths, then initializes difficulty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;

public partial class VarG : MonoBehaviour
{
    public void Awake()
    {
        // These flags are written on every copy, even a duplicate destroyed just after.
        isFl = false;
        useInterfaceCam = true;
        if (instance)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(this);

        DOTween.Init();

        campNames.AddMany(l.Camp_1, l.Camp_2, l.Camp_3, l.Camp_4);

        scFrance = new Supercalculateurs(l.SuperCalculateur_France);
        scAmazonie = new Supercalculateurs(l.SuperCalculateur_Amazonie);
        scNouveauMexique = new Supercalculateurs(l.SuperCalculateur_NouveauMexique);
        scJapon = new Supercalculateurs(l.SuperCalculateur_Japon);
        scSiberie = new Supercalculateurs(l.SuperCalculateur_Siberie);
        scStationSpatiale = new Supercalculateurs(l.SuperCalculateur_StationSpatiale);
        lockedFileStatus = new List<bool>();
        // Eight entries, each starting false.
        lockedFileStatus.AddMany(false, false, false, false, false, false, false, false);

        // The leading empty string places the four vehicle names at indices 1 to 4.
        vehiculesNames.AddMany("",  l.VehiculeTransport_1, l.VehiculeTransport_2, l.VehiculeTransport_3,
                                    l.VehiculeTransport_4);
        possiblesPassagers.AddMany(l.Passagers_1, l.Passagers_2, l.Passagers_3, l.Passagers_4, l.Passagers_5);

        langagesListe.AddMany(l.Langues_1, l.Langues_2, l.Langues_3, l.Langues_4, l.Langues_5, l.Langues_6);

        // Every "v" is stripped from the version, so "v1.2" gives l.Sauvegarde followed by "1.2".
        savePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
				l.Sauvegarde + Application.version.ToString().Replace ("v", ""));
        screenshotPath = Path.Combine(savePath, l.Screenshots);
        xmlPath = Path.Combine(savePath, l.xml_sauvegarde);

        int followTxtVersionCount = 0;
        // Appends each version character to followTxtVersion, after any text it already holds.
        foreach (var item in Application.version)
        {
            followTxtVersionCount++;
            followTxtVersion += item;
        }

        DifficultyManager.init();
    }
}
