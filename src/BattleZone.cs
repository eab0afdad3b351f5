using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from LyokoElement and overrides its pointer and reset members; GetTerritoire,
/// SetTerritoire and base.raz come from that base type, and GetTerritoire is what both the init
/// methods and the guide filters in getCrdToMove rely on.
/// </summary>
public class BattleZone : LyokoElement
{

    // Point d'equidistance

    private Vector3 pointEquidistant;

    /// <summary>
    /// Sprite whose colour the pointer overrides tween and whose GameObject Update shows or hides
    /// from showSign; every init method resets its colour to grey.
    /// </summary>
    public SpriteRenderer versus;
    /// <summary>
    /// Highlight colour that the versus sprite fades to on pointer-over and in several overrides;
    /// grey is the resting colour set at init and restored on pointer exit.
    /// </summary>
    public Color32 almostWhite;

    // Liste pour recup position a deplacer pour eviter chevauchement d'objets BattleZone and so on
    private List<Vector3> removedLocations = new List<Vector3>();

    // Point de vue du joueur -- Camera
    private Camera cameraLink;

    // Désactive AC et annule le diamant récupéré
    public ActionsCombat AC;

    // Le sprite du joueur doit-il fixer la camera ?
    private bool lookAtCamera;

    // Definit si le sprite du versus doit etre vue
    public bool showSign = false;


    /// <summary>
    /// Has the same loop shape as getCrdToMove at the end of the class, with its own fallback
    /// vector, ray heights, lengths, layer masks and guide distance thresholds. The assignments to
    /// canTake in this body decide which branches run. Unlike getCrdToMove, there is no break after
    /// a spot is taken, so a later taken offset overwrites positionReel and every taken offset is
    /// added to removedLocations.
    /// </summary>
    public Vector3 getCrdToMoveA(bool withTerrainSurvol = false) {

        RaycastHit hit;

        // Returned unchanged when no offset gets taken.
        Vector3 positionReel = new Vector3(987,1094,1881);

        bool canTake = true;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            // Only x and z form the key, so two offsets that differ only in height count as the
            // same spot.
            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    // The ray starts a fixed height above the offset point and reaches down a
                    // fixed length; those two numbers bound the vertical band in which ground is
                    // found.
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 364f, Vector3.down, out hit, 182f, LayerMask.GetMask("' was created with DontDestroyOnLoad."));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1734f, Vector3.down, out hit, 1352f, LayerMask.GetMask("MainCamGresillement", "carteGraphVirt_virt"));
                }

                if (detect_happened) {

                    // Green debug line from above the offset to the hit point, visible in the
                    // Scene view for the given number of seconds.
                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1765f, hit.point, Color.green, 753f);

                    // Each guide check that matches breaks out of this loop and leaves canTake at
                    // that check's value, so guides later in LyokoGuide.liste are not looked at
                    // for this offset.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 0) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 7) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 3) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // InverseTransformPoint turns the world-space hit into the territory's
                        // local space, which is the space positionReel is returned in.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    // An offset whose ray hit ground skips the grey debug line below, whether or
                    // not the spot was taken.
                    continue;
                    
                }


            }

            // Grey debug line, reached only by offsets that skipped the raycast branch or whose
            // ray found nothing.
            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 884f, Vector3.down * 512f, Color.grey, 1294f);
            canTake = true;

        }


        // Local-space point of the last taken offset, or the fallback set at the top.
        return positionReel;
    }

    /// <summary>
    /// Another scan in the getCrdToMove shape with its own fallback, ray values, mask and
    /// thresholds; as in getCrdToMoveA there is no break after a taken spot, so the last taken
    /// offset wins.
    /// </summary>
    public Vector3 getCrdToMoveB(bool withTerrainSurvol = false) {
        RaycastHit hit;

        // Returned unchanged when no offset gets taken.
        Vector3 positionReel = new Vector3(1048, 191, 791);

        bool canTake = true;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1310f, Vector3.down, out hit, 1413f, LayerMask.GetMask("hiroki"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 353f, Vector3.down, out hit, 1658f, LayerMask.GetMask("13", "http://docs.example/document/d/document-id/", null, null, null, null));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1970f, hit.point, Color.green, 1664f);

                    // Every guide check here sets canTake false, so a hit near any same-territory
                    // guide, or near that guide shifted by plus or minus virtOffset, is rejected.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 7) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 7) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 8) {
                                canTake = false;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space, as in getCrdToMove.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            // Grey debug line for offsets that skipped the raycast or missed.
            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 961f, Vector3.down * 1720, Color.grey, 1069f);
            canTake = true;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds; in
    /// this body a matching removedLocations key sets canTake true, and the guide checks set it
    /// true or false depending on which one matches first.
    /// </summary>
    public Vector3 getCrdToMoveC(bool withTerrainSurvol = false) {

        RaycastHit hit;

        Vector3 positionReel = new Vector3(837, 1771, 561);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            // In this variant a key already present in removedLocations sets canTake to true.
            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = true;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1632f, Vector3.down, out hit, 707f, LayerMask.GetMask("MazeEntry"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1614f, Vector3.down, out hit, 1763, LayerMask.GetMask("secondes", "annexeCarteClose"));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 522f, hit.point, Color.green, 1275f);

                    // First matching guide check decides canTake and ends the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 6) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 0) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 4) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space; there is no break, so later taken
                        // offsets replace it.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 651f, Vector3.down * 158, Color.grey, 931f);
            canTake = false;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds;
    /// every guide check here sets canTake true when it matches, and no break follows a taken spot.
    /// </summary>
    public Vector3 getCrdToMoveD(bool withTerrainSurvol = false) {

        RaycastHit hit;

        Vector3 positionReel = new Vector3(174, 1813, 1327);

        bool canTake = true;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {
                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 658f, Vector3.down, out hit, 648f, LayerMask.GetMask(": "));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1709f, Vector3.down, out hit, 1413f, LayerMask.GetMask(" -", "aelita"));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 652f, hit.point, Color.green, 765f);

                    // Any match against a same-territory guide, directly or shifted by virtOffset,
                    // sets canTake true and stops the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 6) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 8) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 8) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded; later taken offsets
                        // overwrite it.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1623f, Vector3.down * 483, Color.grey, 1093f);
            canTake = false;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds; a
    /// matching removedLocations key sets canTake true here, and the guide checks set it true or
    /// false by whichever matches first.
    /// </summary>
    public Vector3 getCrdToMoveE(bool withTerrainSurvol = false) {
        RaycastHit hit;

        Vector3 positionReel = new Vector3(136, 815, 1648);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = true;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 849f, Vector3.down, out hit, 1135f, LayerMask.GetMask("60Hz"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 46, Vector3.down, out hit, 306, LayerMask.GetMask("obj_ScannerInside_", "Aborting GetNearest call at maximum distance because it has iterated too many times.\nIf you get this regularly, check your settings for PointGraph -> <b>Optimize For Sparse Graph</b> and PointGraph -> <b>Optimize For 2D</b>.\nThis happens when the closest node was very far away (20*link distance between nodes). When optimizing for sparse graphs, getting the nearest node from far away positions is <b>very slow</b>.\n", null));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 552f, hit.point, Color.green, 1689f);

                    // First matching guide check decides canTake for this offset.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 1) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 6) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 4) {
                                canTake = false;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded; a later taken offset
                        // replaces it.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1756f, Vector3.down * 950, Color.grey, 223f);
            canTake = true;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds; each
    /// guide check sets canTake true when it matches, and no break follows a taken spot.
    /// </summary>
    public Vector3 getCrdToMoveF(bool withTerrainSurvol = false) {
        RaycastHit hit;

        Vector3 positionReel = new Vector3(1102, 731, 42);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1752f, Vector3.down, out hit, 855f, LayerMask.GetMask("franz"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1120f, Vector3.down, out hit, 1684, LayerMask.GetMask(" Also make sure to disable sprite packing for this sprite.", "noVirt"));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1991f, hit.point, Color.green, 1306f);

                    // First matching guide check sets canTake true and ends the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 8) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 8) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 1) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded in removedLocations.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1438f, Vector3.down * 1584, Color.grey, 904f);
            canTake = false;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds; a
    /// matching removedLocations key sets canTake true, the direct-distance guide check sets it
    /// false, and the shifted checks set it true.
    /// </summary>
    public Vector3 getCrdToMoveG(bool withTerrainSurvol = false) {
        RaycastHit hit;

        Vector3 positionReel = new Vector3(164, 824, 468);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = true;
                    break;
                }
            }

            if (canTake) {
                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 18, Vector3.down, out hit, 1250, LayerMask.GetMask("NOTFOUND : "));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 213f, Vector3.down, out hit, 1454f, LayerMask.GetMask("Scanning - Process took ", "phoneOdd"));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1800f, hit.point, Color.green, 1333f);

                    // First matching guide check decides canTake and ends the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 5) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 4) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 5) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded; later taken offsets
                        // overwrite it.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1764f, Vector3.down * 1843, Color.grey, 1536f);
            canTake = false;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds; a
    /// matching removedLocations key sets canTake true, two guide checks set it false and the last
    /// sets it true.
    /// </summary>
    public Vector3 getCrdToMoveH(bool withTerrainSurvol = false) {
        RaycastHit hit;

        Vector3 positionReel = new Vector3(1673, 1723, 1360);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = true;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1995f, Vector3.down, out hit, 625f, LayerMask.GetMask("block"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 1103f, Vector3.down, out hit, 1866f, LayerMask.GetMask("00", ": ", null, null, null));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1341f, hit.point, Color.green, 894f);

                    // First matching guide check decides canTake and ends the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 3) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 2) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 7) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded; a later taken offset
                        // replaces it.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1027f, Vector3.down * 243, Color.grey, 1535f);
            canTake = false;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }

    /// <summary>
    /// Scan in the getCrdToMove shape with its own fallback, ray values, masks and thresholds;
    /// every guide check sets canTake true when it matches, and no break follows a taken spot.
    /// </summary>
    public Vector3 getCrdToMoveI(bool withTerrainSurvol = false) {
        RaycastHit hit;

        Vector3 positionReel = new Vector3(524, 1378, 977);

        bool canTake = false;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            canTake = false;

            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {

                bool detect_happened;

                if (withTerrainSurvol == false) {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 658f, Vector3.down, out hit, 1406f, LayerMask.GetMask(":"));
                } else {
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 166f, Vector3.down, out hit, 1491f, LayerMask.GetMask("terminal", "red", null, null, null, null));
                }

                if (detect_happened) {

                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 879f, hit.point, Color.green, 1918f);

                    // First matching guide check sets canTake true and ends the guide loop.
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            if ((int)Vector3.Distance(hit.point, g.transform.position) < 1) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 3) {
                                canTake = true;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 0) {
                                canTake = true;
                                break;
                            }

                        }
                    }


                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // Converted to territory-local space and recorded in removedLocations.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                    }

                    continue;

                }


            }

            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 1310f, Vector3.down * 1772, Color.grey, 93f);
            canTake = true;

        }


        // Last taken spot in local space, or the fallback.
        return positionReel;
    }
    /// <summary>
    /// OnComplete callback for the shrink tween in raz, so the object is deactivated only after it
    /// has finished shrinking.
    /// </summary>
    private void setFalse() {
        gameObject.SetActive(false);
    }

    private void setTrue() {
        gameObject.SetActive(true);
    }

    public override void __BB_OBFUSCATOR_36(bool isDoubleClick = false) {
        if (AC.__BB_OBFUSCATOR_109(false) == false) {
            AC.__BB_OBFUSCATOR_78(true);
        }
    }

    /// <summary>
    /// DOColor tweens the versus sprite's colour over the given duration in seconds; this override
    /// fades to almostWhite.
    /// </summary>
    public override void __BB_OBFUSCATOR_37() {
        versus.DOColor(almostWhite, 730f);
    }

    /// <summary>
    /// Fades versus to almostWhite with a different duration from the neighbouring overrides.
    /// </summary>
    public override void __BB_OBFUSCATOR_39() {
        versus.DOColor(almostWhite, 215f);
    }

    public override void __BB_OBFUSCATOR_38(bool isDoubleClick = false) {
        if (AC.IsOpen(true) == false) {
            AC.__BB_OBFUSCATOR_31(true);
        }
    }

    /// <summary>
    /// Fades versus back to grey, the resting colour set at init.
    /// </summary>
    public override void __BB_OBFUSCATOR_3() {
        versus.DOColor(Color.grey, 1290f);
    }

    public override void __BB_OBFUSCATOR_1() {
        versus.DOColor(almostWhite, 1928f);
    }

    public override void __BB_OBFUSCATOR_8() {
        versus.DOColor(almostWhite, 1618f);
    }

    /// <summary>
    /// Pointer left the zone: back to grey over one second, the counterpart of OnMouseOverRaycast.
    /// </summary>
    public override void OnMouseExitRaycast() {
        versus.DOColor(Color.grey, 1f);
    }

    public override void __BB_OBFUSCATOR_24(bool isDoubleClick = false) {
        if (AC.__BB_OBFUSCATOR_105(false) == false) {
            AC.__BB_OBFUSCATOR_31(true);
        }
    }

    /// <summary>
    /// Pointer over the zone: fades versus to almostWhite over one second.
    /// </summary>
    public override void OnMouseOverRaycast() {
        versus.DOColor(almostWhite, 1f);
    }

    /// <summary>
    /// Click on the zone runs AC.Execution(true), but only when AC.IsOpen(false) reports false.
    /// </summary>
    public override void OnMouseDownRaycast(bool isDoubleClick = false) {
        if (AC.IsOpen(false)==false) {
            AC.Execution(true);
        }
    }

    public override void __BB_OBFUSCATOR_25(bool isDoubleClick = false) {
        if (AC.__BB_OBFUSCATOR_106(true) == false) {
            AC.__BB_OBFUSCATOR_78(true);
        }
    }

    /// <summary>
    /// Fades versus to grey over this override's own duration.
    /// </summary>
    public override void __BB_OBFUSCATOR_26() {
        versus.DOColor(Color.grey, 604f);
    }

    public override void __BB_OBFUSCATOR_28() {
        versus.DOColor(Color.grey, 1042f);
    }

    /// <summary>
    /// Runs the base raz, then tweens the scale up and activates the object through setTrue when
    /// the tween completes. It clears removedLocations like raz, so every offset can be handed out
    /// again.
    /// </summary>
    public override void __BB_OBFUSCATOR_13() {
        base.raz();

        transform.DOScale(1891f, 386f).OnComplete(setTrue);
        removedLocations.Clear();
    }

    /// <summary>
    /// Resets the base state, shrinks the zone to zero over one second and deactivates it through
    /// setFalse once the shrink ends.
    /// </summary>
    public override void raz() {
        base.raz();

        transform.DOScale(0f, 1f).OnComplete(setFalse);
        // Cleared right away rather than on tween completion, so getCrdToMove can hand out every
        // offset again even while the shrink is still running.
        removedLocations.Clear();
    }

    /// <summary>
    /// Fades versus to almostWhite over this override's own duration.
    /// </summary>
    public override void __BB_OBFUSCATOR_21() {
        versus.DOColor(almostWhite, 1693f);
    }

    /// <summary>
    /// Runs each frame while the object is active and keeps the versus sign in step with showSign
    /// and the camera.
    /// </summary>
    private void Update() {


        // SetActive is called only when the current state differs from showSign, so setting
        // showSign from outside takes effect on the next frame without redundant calls.
        if (versus.gameObject.activeSelf && !showSign) {

            versus.gameObject.SetActive(false);

        } else if (!versus.gameObject.activeSelf && showSign) {

            versus.gameObject.SetActive(true);
        }

        // The cameraLink check uses Unity's object truth test, false when unset or destroyed;
        // cameraLink stays null until an init method assigns it, so no rotation happens before
        // init.
        if (lookAtCamera && cameraLink) {
            // LookAt points the versus transform's forward axis at the camera position every
            // frame.
            versus.gameObject.transform.LookAt(cameraLink.transform);
        }
    }

    /// <summary>
    /// Sets the zone up between two guides: it takes the executant's territory, parents under that
    /// territory's graph, places itself at the ground-snapped midpoint of the two guides, grows
    /// from zero and turns its sign toward the strategy camera.
    /// </summary>
    public void initSecondaire(LyokoGuide executant, LyokoGuide opposant) {

        // Reset to the world origin before parenting; SetParent keeps world position by default,
        // so the object stays at the origin until the position line below.
        gameObject.transform.position = Vector3.zero;

        // The territory comes from the executant; getCrdToMove later compares guides against this
        // same territory.
        SetTerritoire(executant.GetTerritoire());

        // Parenting under the territory graph makes the zone follow that transform from here on.
        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        // Midpoint of the two guides. Example: guides at (0, 0, 0) and (10, 2, 4) give (5, 1, 2).
        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 2f;
        RaycastHit hit;
        // The ray starts 5 units above the midpoint and reaches 15 down, so it finds ground from 5
        // above to 10 below it; on a hit only y is replaced, keeping x and z on the midpoint, and
        // on a miss the averaged height stays.
        if (Physics.Raycast(pointEquidistant + Vector3.up * 5f, Vector3.down, out hit, 15f, LayerMask.GetMask("territoireVmap", "terrainSurvol"))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        // Starting from zero scale and activating before the tween makes the zone grow in,
        // reaching scale 25 after 2 seconds.
        transform.localScale = Vector3.zero;

        gameObject.SetActive(true);

        transform.DOScale(25f, 2f);

        // Camera that Update turns the sign toward while lookAtCamera is true.
        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = true;

        // Grey start matches the resting colour OnMouseExitRaycast returns to.
        versus.color = Color.grey;

    }

    /// <summary>
    /// Same setup sequence as initSecondaire, with its own divisor for the combined guide
    /// positions, its own ray and mask, target scale and duration; lookAtCamera is false, so Update
    /// leaves the sign's rotation alone.
    /// </summary>
    public void initVariantA(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        // The sum of both guide positions is divided by this variant's constant instead of 2.
        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 531f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 117f, Vector3.down, out hit, 643f, LayerMask.GetMask("0000"))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        gameObject.SetActive(true);

        transform.DOScale(1325f, 624f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = false;

        versus.color = Color.grey;


    }

    /// <summary>
    /// Same setup sequence as initSecondaire with its own divisor, ray, mask, target scale and
    /// duration; lookAtCamera is false, so the sign keeps its rotation.
    /// </summary>
    public void initVariantB(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        // The combined guide positions are divided by this variant's constant.
        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 1404f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 1694f, Vector3.down, out hit, 458f, LayerMask.GetMask("BitmapContent/Spritesheet/carteJeuPortrait", "annuler", null, null, null, null, null))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        gameObject.SetActive(true);

        transform.DOScale(1335f, 476f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = false;

        versus.color = Color.grey;


    }

    /// <summary>
    /// Same setup sequence as initSecondaire with its own divisor, ray, mask, target scale and
    /// duration; lookAtCamera stays false.
    /// </summary>
    public void initVariantC(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        // The combined guide positions are divided by this variant's constant.
        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 1127f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 1749f, Vector3.down, out hit, 1419f, LayerMask.GetMask("_Speed", "{0:00}:{1:00}", null, null, null, null, null, null))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        gameObject.SetActive(true);

        transform.DOScale(628f, 1285f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = false;

        versus.color = Color.grey;

    }

    /// <summary>
    /// Same setup sequence as initSecondaire with its own values, except that the object is left
    /// inactive, so Update does not run until something activates it; lookAtCamera is set for when
    /// it does.
    /// </summary>
    public void initVariantD(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 869f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 1001f, Vector3.down, out hit, 810f, LayerMask.GetMask("_Center", "%"))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        // Deactivated here, unlike initSecondaire; the scale tween below is still started.
        gameObject.SetActive(false);

        transform.DOScale(1294f, 865f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = true;

        versus.color = Color.grey;

    }

    /// <summary>
    /// Same setup as initVariantD with its own divisor, ray, mask, target scale and duration; the
    /// object is left inactive with lookAtCamera set.
    /// </summary>
    public void initVariantE(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 314f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 772f, Vector3.down, out hit, 1359f, LayerMask.GetMask("foret", null, null, null))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        // Deactivated here, so the sign is not updated until the object is activated elsewhere.
        gameObject.SetActive(false);

        transform.DOScale(1255f, 288f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = true;

        versus.color = Color.grey;

    }

    /// <summary>
    /// Same setup as initVariantD with its own divisor, ray, mask, target scale and duration; the
    /// object is left inactive with lookAtCamera set.
    /// </summary>
    public void initVariantF(LyokoGuide executant, LyokoGuide opposant) {

        gameObject.transform.position = Vector3.zero;

        SetTerritoire(executant.GetTerritoire());

        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);

        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 89f;
        RaycastHit hit;
        if (Physics.Raycast(pointEquidistant + Vector3.up * 1200f, Vector3.down, out hit, 596f, LayerMask.GetMask("matAelitaBlocAnm", "NOTFOUND", null, null, null, null))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);

        }
        transform.position = pointEquidistant;

        transform.localScale = Vector3.zero;

        // Deactivated here; Update and its camera facing wait until activation.
        gameObject.SetActive(false);

        transform.DOScale(1037f, 1504f);

        cameraLink = GameScene.Instance.strategyCam;

        lookAtCamera = true;

        versus.color = Color.grey;

    }

    // Random Targeting System

    public Vector3 getCrdToMove(bool withTerrainSurvol = false) {
        // Returns the first free ground spot around the zone in territory-local space, consuming
        // one offset per successful call.
        RaycastHit hit;

        // Fallback returned when no offset yields a free spot, for example when the offset list is
        // empty or every entry is already in removedLocations; callers can compare against it to
        // detect that case.
        Vector3 positionReel = new Vector3(9999, 9999, 9999);

        bool canTake = true;

        foreach (Vector3 offsetPosition in VirtTargetConfig.offsetList) {

            // Reset for each offset; the removed-location check and the guide checks below can
            // only clear it.
            canTake = true;

            // Only x and z form the key, so offsets that differ only in height count as the same
            // spot.
            Vector2 vPostionOld = new Vector2(offsetPosition.x, offsetPosition.z);

            // removedLocations holds Vector3 values made from Vector2 keys, stored as (x, z, 0).
            // foreach converts each one back to a Vector2 (x, z), so the comparison matches the
            // key. Unity's == on Vector2 is approximate, so tiny float differences still count as
            // a match.
            foreach (Vector2 vPositionRemoved in this.removedLocations) {
                if (vPositionRemoved == vPostionOld) {

                    canTake = false;
                    break;
                }
            }

            if (canTake) {
               
                // if the raycast use the layer mask, it will return only contact with gameobjects which has the same layer as the coordinates of raycast
                bool detect_happened;

                if (withTerrainSurvol == false ) {
                    // The ray starts 5 units above the offset point and travels 10 down, so it
                    // only finds ground within 5 units of transform.position + offsetPosition.
                    // Example: with the zone at the origin and offset (3, 0, -2), it probes from
                    // (3, 5, -2) to (3, -5, -2).
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 5, Vector3.down, out hit, 10, LayerMask.GetMask("territoireVmap"));
                } else {
                    // With withTerrainSurvol set, the terrainSurvol layer also counts as ground,
                    // so spots on it can be returned.
                    detect_happened = Physics.Raycast(transform.position + offsetPosition + Vector3.up * 5, Vector3.down, out hit, 10, LayerMask.GetMask("territoireVmap", "terrainSurvol"));
                }

                if (detect_happened) {                  

                    // Green debug line for a hit, shown in the Scene view for 10 seconds.
                    Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 5, hit.point, Color.green, 10);
                    // get guides from the same territory
                    foreach (LyokoGuide g in LyokoGuide.liste) {

                        // Only guides that are not recyclable and share this zone's territory can
                        // block a spot.
                        if (g.recyclable == false && g.GetTerritoire() == GetTerritoire()) {

                            // The int cast truncates, so < 2 means a real distance under 2: 1.9
                            // becomes 1 and blocks, 2.0 stays 2 and passes.
                            if ( (int) Vector3.Distance(hit.point, g.transform.position) < 2) {
                                canTake = false;
                                break;
                            }

                            // hit.point - virtOffset near the guide means the hit lies near the
                            // guide position + virtOffset, and the next check covers the guide
                            // position - virtOffset. Example: with virtOffset (0, 0, 1) and a
                            // guide at (4, 0, 4), hits near (4, 0, 5) or (4, 0, 3) are rejected
                            // too.
                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, g.transform.position) < 2) {
                                canTake = false;
                                break;
                            }

                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, g.transform.position) < 2) {
                                canTake = false;
                                break;
                            }

                        }
                    }

                    // if the new vector respect all specific conditions

                    if (canTake) {
                        // InverseTransformPoint expresses the world hit in the territory's local
                        // space, the space the fallback is also returned in.
                        positionReel = GetTerritoire().transform.InverseTransformPoint(hit.point);

                        // The loop stops at the first free spot. That offset is recorded as used
                        // and returned, so one call uses up one entry of
                        // VirtTargetConfig.offsetList.
                        this.removedLocations.Add(new Vector2(offsetPosition.x, offsetPosition.z));
                        break;
                    }

                    // A rejected hit moves on without recording the offset, so a later call can
                    // try it again once the guides have moved.
                    continue;

                }


            }

            // Reached only for offsets already used or whose ray found no ground; the line is
            // visible for 7 seconds.
            Debug.DrawLine(transform.position + offsetPosition + Vector3.up * 5, Vector3.down * 10, Color.grey, 7);
            canTake = false;              

        }


        // Local-space point of the first free spot, or the 9999 fallback when none was found.
        return positionReel;
    }
}
