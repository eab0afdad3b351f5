/*
 * Sets up a guide for a reference entry at a given coordinate, whether the guide is new or taken
 * back from the recycling pool. determiner reads the entry, registers the guide in the static
 * lists, sorts it by name into warrior, sea vehicle, overvehicle, clone or monster, and sets its
 * camp. It then places the guide on the territory graph and activates it. Only after activation
 * does it look up named child objects, set health and action points, spawn grouped copies and
 * start the appearance coroutine. Monsters get a per-territory count check, and a guide with no
 * objective ends stopped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Random = UnityEngine.Random;
using System.Linq;
using UnityEngine.UI;
using Pathfinding;

    public partial class LyokoGuide : LyokoElement

    {

        
        private void determiner(string REF_string, CRDManager CRD_Extract, int NBcopies=0,bool autoLocateForLg=true)
    {
        // Marks the guide as being created; canAddToBattle refuses a guide while this flag is set.
        enCreationDestruction = true;
        if (Mcarte) Mcarte.gameObject.transform.rotation = Quaternion.identity;
        RefLyokoLife REF_Extract = RefLyokoLife.Get(REF_string);
        lastCrdOut = Vector3.zero;
        // The static counter is bumped before it is read, so starting from 0 the first guide gets
        // id 1 and the second id 2.
        universalCounter++;
        idUnique = universalCounter;

        
        autoSet_EndReachDistance();
        nom = REF_Extract.nom;

        nomTraduit = REF_Extract.nomTraduit;
        // The territory is set first because the layer, the parent and every later placement read
        // it through GetTerritoire.
        SetTerritoire(CRD_Extract.GetTerritoire());
            gameObject.layer = GetTerritoire().graph.layer;
        transform.SetParent(GetTerritoire().graph.transform);


        // Vehicles and flying entries keep flight on; any other guide has flight off and
        // confirmerChute is called for it.
        if (isVehicule() || REF_Extract.canFly)
        {
            rvoController.vol=true;
        }
        else
        {
            rvoController.vol = false;
            confirmerChute();
        }

        
        //je fais ça.. mais j'ai peur d'une erreur, les animations avec des disparitions font des genres de probleme soudain
        StopCoroutine("CoroutineAnimDisparition");

       

        // A guide reused from the pool is taken out of listeRecyclable; only a guide that was not
        // recyclable is added to listeFMD here.
        if (recyclable)
        {
            recyclable = false;
            listeRecyclable.Remove(this);
        }
        else
        {
            listeFMD.Add(this);
        }

        // Clearing the saved order makes onLanding_ReloadOrder return at once until a new order is
        // saved.
        savedOrderType = Order.nothing;
        savedOrderStringValue = string.Empty;
        savedOrderIntValue = -1;

        enDeplacement = false;


        set_superVitesse(100);
        T_SuperVitesse.Start();
        // The guide joins liste here, so the monster count further down includes it.
        listeEntitiesProx.Clear();
        liste.Add(this);

        AI.speed = REF_Extract.GetSpeedValue();

        

        // The warrior's former factory guide is disabled and the warrior is rebound to this guide.
        // A warrior under Xana control joins the Xana camp. Any other warrior joins lorrizo and is
        // added to diffVirtInfo_lastVirt once, because the Contains check keeps out duplicates.
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
           
            LyokoGuerrier guerrier = LyokoGuerrier.getByName(nom);

            if (guerrier.factoryGuide)
            {
                guerrier.factoryGuide.DisableGuide();
            }
   
            guerrier.setGuide(this);
            lgType = LgTypes.LyokoGuerrier;
            if (guerrier.controleXana) camp = Camps.xana;
            else
            {
                camp = Camps.lorrizo;
                if (!diffVirtInfo_lastVirt.Contains(this))
                {
                    diffVirtInfo_lastVirt.Add(this);
                }
            }

            // Only the first scanner whose id_int matches the name is emptied; the break stops the
            // search there.
            foreach(Scanner scanner in Scanner.liste)
            {
                if (nom==scanner.id_int)
                {
                    scanner.vider();
                    break;
                }
            }

            guerrier.world = WorldType.lyoko;

            // The name is appended to VarG.virtliste, and the transition name cells are refreshed
            // to match.
            VarG.virtliste.Add(nom);
            ActionsF.transition.updateCasesNoms();

        }
        else if (SeaVehicle.isSeaVehicle(nom))
        {
            lgType = LgTypes.Seav;
            camp = Camps.lorrizo;

            SeaVehicle.getByName(nom).FinishMater(this);

        }
        else if (Overvehicule.isOverV(nom))
        {
            lgType = LgTypes.Overv;
            camp = Camps.lorrizo;
            _currentVehiculeAction=ActionsOvervehicule.getByName(nom);
            Overvehicule.getByName(nom).FinishMater(this);

        }
        else if (nom == "clone")
        {
            // Only the exact name "clone" is neutral; a name that matches none of these tests
            // becomes a Xana monster.
            lgType = LgTypes.Clone;
            camp = Camps.neutre;

        }
        else
        {
            lgType = LgTypes.Monstre;
            camp = Camps.xana;

        }

        //skidbladnir invisible: etrange bug, il faut le virer de l'autre sens
        if (REF_string == "skidbladnir")
        {
            // The map marker becomes a child 3.2 units above the guide; its visibility is set
            // after activation, further down.
            GameObject newSphere = Instantiate(GameScene.Instance.skidbladnirVmapPrefab);
            newSphere.name = "skidbladnir_vmap";
            newSphere.transform.SetParent(gameObject.transform);
            newSphere.transform.localPosition = Vector3.zero + (Vector3.up * 3.2f);

        }

        if (REF_string == "franz")
        {
            GameObject newSphere = Instantiate(GameScene.Instance.hopperSpherePrefab);
            newSphere.name = "hopper3D_sphere";
            newSphere.transform.SetParent(gameObject.transform);
            newSphere.transform.localPosition = Vector3.zero + (Vector3.up * 3.2f);

        }
        if (REF_string == "gardien")
        {
            GameObject newSphere = Instantiate(GameScene.Instance.guardianSpherePrefab);
            newSphere.name = "guardian3D_sphere";
            newSphere.transform.SetParent(gameObject.transform);
            newSphere.transform.localPosition = Vector3.zero + (Vector3.up * 1f);
        }



        // A NoVirtZone is created only when none exists among the children, inactive ones
        // included, so a reused guide does not get a second one.
        if (nom == "meduse")
        {
            if (!GetComponentInChildren<NoVirtZone>(true))
            {
                NoVirtZone.CreateNew(this.transform,GetTerritoire(), this);
            }
        }
        

        

        // Overvehicles fly and land exactly on the virtualisation point. Other guides go there
        // only when DoRaycastMaze succeeds at the point's world position; otherwise virtOffset
        // lifts them 5 units, so a point at (10, 0, 4) becomes (10, 5, 4) before TransformPoint.
        if (lgType == LgTypes.Overv)
        {
            rvoController.vol = true;
        rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
        }
        else
        {
            

            Debug.DrawLine(GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + (Vector3.up * 5f), GetTerritoire().transform.position + CRD_Extract.GetXYZloc() + (Vector3.up * 5f) + (Vector3.down * 20f), Color.white, 10f);
            if (DoRaycastMaze(GetTerritoire().transform.position + CRD_Extract.GetXYZloc()))
            {
                rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt()));
            }
            else
            {
                rvoController.Teleport(GetTerritoire().transform.TransformPoint(CRD_Extract.GetXYZvirt() + virtOffset));

            }
        }

        

        gameObject.SetActive(true);

        


        // GameObject.Find returns only active objects, so these lookups of named children come
        // after activation. For franz, the sphere's FaceCam gets the strategy camera and the franz
        // function is bound to this guide.
        if (REF_string == "franz")
        {

            GameObject.Find("hopper3D_sphere").GetComponentInChildren<FaceCam>().CamLink = GameScene.Instance.strategyCam;
            VarG.franzFonction.SetGuide(this);
        }
        if (REF_string == "skidbladnir")
        {
            // The Skidbladnir map marker is shown only on the VarG.reseau territory.
            GameObject.Find("skidbladnir_vmap").SetActive(GetTerritoire() == VarG.reseau);
        }
        // A polymorphic clone starts in the aelita form.
        if (nom == "clone_polymorphe")
        {
            polymorpher("aelita", null);
        }


        PV = 100;
        AP = 8;


        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {
            LyokoGuerrier guerrier = LyokoGuerrier.getByName(REF_string);

            // When the next virtualisation of the warrior is under 6 hours away but still in the
            // future, an anomaly message is sent and the warrior starts weakened. For example, 2
            // hours left gives 10 health and 1 action point, while 0 seconds or less keeps 100 and
            // 8.
            if (guerrier.GetSpanTime_TillNextVirt().TotalHours < 6)
            {
                if ( guerrier.GetSpanTime_TillNextVirt().TotalSeconds > 0)
                {

                    ActionsAnomalie.executionMultiple(guerrier.nomTraduit, MSG.getWord("virtWithIssues"));


                    PV = 10;
                    AP = 1;

                }

            }
        }

        // Defence and attack come from the entry looked up by nom.
        DEF = RefLyokoLife.Get(nom).defense;
        ATT = RefLyokoLife.Get(nom).attack;

        UpdateMiniCarte_Symbole();




        if (hasComCarte())
        {
            debugLyokoGuide("a déjà une carte com");
        }

        base.name = "lyokoGuide_"+ nom;

        // Each copy is created with 0 copies of its own, so NBcopies = 2 makes exactly two extra
        // guides, each grouped with this one.
        for (var i = 0; i < NBcopies; i++)
        {
            LyokoGuide copy = create(nom, CRD_Extract, 0, true);
            Grouping.grouper(this, copy);

        }
        


        // The Carthage position is found first because the appearance coroutine takes whether the
        // guide is in the maze.
        CheckCarthagePos();
        StartCoroutine(CoroutineAnimApparition(carthagePos == CarthagePos.inMaze));
        
        if (camp==Camps.xana)
        {
            // Counts live, non-recyclable Xana guides on the coordinate's territory, this one
            // included. Above 6, that is from the seventh, an error is logged outside the maze,
            // but the guide is still kept.
            int Xll=0;
            foreach (LyokoGuide LG in liste)
            {
                if (!LG.recyclable)
                {
                        if (LG.GetTerritoire() == CRD_Extract.GetTerritoire())
                        {
                            if (LG.camp == Camps.xana)
                            {
                                Xll++;
                            }
                        }
                }

            }

            if (Xll > 6 && !(carthagePos == CarthagePos.inMaze))
            {
                Debug.LogError("Nombre max de monstre par territoire surpassé! ajoute malgré tout : " + nom + ", territoire : " + GetTerritoire().getNomTraduit());
            }
        }


        // For warriors and overvehicles, the virtual map is run and located on the guide's
        // coordinate.
        if (autoLocateForLg)
        {
            if (lgType == LgTypes.LyokoGuerrier || lgType == LgTypes.Overv)
            {

                               
                ActionsF.carteVirtuelle.Execution(false);
                ActionsF.carteVirtuelle.locstart(CRDManager.c(nom));
            }
        }


        //le code marche pas totalement puisque ca aurait pu marcher que pour des clone appelés depuis OCS donc j'ai rajouté un condition hasardeuse là
        if (objectif == null)
        {
            // With no objective, the guide is stopped: its target is cleared and its controller
            // locked.
            stopMove();
        }

    }

    }
