/// <summary>
/// Decides, for a tower number, whether an activation attempt makes energyManager send the tower's
/// maintenance cost to its energy profile or only shows a message. activerTour checks in a fixed
/// order. A KO tower is refused first. A tower held by "xana" or "franz" is paid for only while
/// VarG.aelita is virtualised and her guide is inside that same tower. Otherwise, an active
/// "lorrizo" tower lets only that same tower continue, at half cost. With no lorrizo tower active,
/// the full cost is sent. The six other methods repeat this tree with other keys, cost divisors,
/// last arguments and colours.
/// </summary>
public class Lorrizo: Camps
{
    /// <summary>
    /// numTour defaults to 0, so a call with no arguments checks tower 0; Tour.getByID(numTour) is
    /// looked up again in each branch instead of being kept in a local.
    /// </summary>
    public override void activerTour (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        // The KO test comes before everything else, so a KO tower gets the unavailable message
        // even when another side holds it or a lorrizo tower is active.
        if (!Tour.getByID (numTour).isKo ()) 
        {
            // Either holder is handled the same way: no divisor applies, and the outcome depends
            // only on aelita's state.
            if (Tour.getByID (numTour).IsActivatedBy ("xana") || Tour.getByID (numTour).IsActivatedBy ("franz")) 
            {
                // Taking over a held tower needs aelita virtualised; if she is not, the same grey
                // message as the out-of-tower case is shown and nothing is spent.
                if (VarG.aelita.isVirt ()) 
                {
                    // Being inside some tower is not enough: the guide's enterable-tower id must
                    // also equal numTour, and then the full, not halved, maintenance cost is sent.
                    if (VarG.aelita.GetGuide ().inTour && VarG.aelita.GetGuide ().id_UNIV_tourEntrable == numTour) {
                        energyManager.SendTo (Tour.getByID (numTour).energieProfile, DepensesEnergy.tour.maintien, true);
                    } else {
                        // Aelita is virtualised but not inside this tower, so no energy is sent.
                        MSG.aff ("tour_control_SansAelita", MSGcolor.grey);
                    }
                } 
                else 
                {
                    MSG.aff ("tour_control_SansAelita", MSGcolor.grey);
                }
            } 
            else if (Tour.isThereActive ("lorrizo")) 
            {
                // Reactivating the tower that is already the active lorrizo tower keeps it running
                // at half cost: a maintien of 24 sends 12.
                if (Tour.returnActive ("lorrizo") == numTour) 
                {
                    energyManager.SendTo (Tour.getByID (numTour).energieProfile, DepensesEnergy.tour.maintien / 2, true);
                } 
                else 
                {
                    // A different tower while a lorrizo tower is active is refused with a message,
                    // and no energy is sent.
                    MSG.aff ("doubleActivationImpo", MSGcolor.grey);
                }
            } 
            else 
            {
                // No lorrizo tower is active, so the full maintenance cost is sent: a maintien of
                // 24 sends 24.
                energyManager.SendTo (Tour.getByID (numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        } 
        else 
        {
            // The KO text is two looked-up words joined by ": ", shown through affMultiple instead
            // of aff.
            MSG.affMultiple (MSG.getWord ("indispo") + ": " + MSG.getWord ("tourKoImpo"), MSGcolor.grey);
        }
	}

	/// <summary>
	/// Follows the same nested checks as activerTour with other string keys; unlike the other
	/// methods here, it is declared virtual rather than override, so subclasses may replace it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_16(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("From {0} at Index {1} \n") || Tour.getByID(numTour).IsActivatedBy("_Color1"))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        energyManager.__BB_OBFUSCATOR_61(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
                    }
                    else
                    {
                        MSG.aff("carteGraphVirt_appearDevirt", MSGcolor.yellow);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_61("xana", MSGcolor.white);
                }
            }
            else if (Tour.isThereActive("color_"))
            {
                if (Tour.returnActive(":00 : **************") == numTour)
                {
                    // Here the active-tower branch sends a sixth of the cost, with false as the
                    // last argument: a maintien of 24 sends 4.
                    energyManager.__BB_OBFUSCATOR_52(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_61("stopSubtitleBanner of ", MSGcolor.grey);
                }
            }
            else
            {
                // The fallback still sends the full maintenance cost with true, as activerTour
                // does.
                energyManager.__BB_OBFUSCATOR_89(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        }
        else
        {
            // Three parts are concatenated: a looked-up value, a closing parenthesis and a second
            // looked-up value, shown in blue.
            MSG.__BB_OBFUSCATOR_72(MSG.__BB_OBFUSCATOR_1("\n") + ")" + MSG.__BB_OBFUSCATOR_70("_AlphaMask"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Same tree again; in the held-tower branch and the fallback, false is passed as the last
    /// argument where activerTour passes true.
    /// </summary>
    public override void __BB_OBFUSCATOR_15(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("menu") || Tour.getByID(numTour).IsActivatedBy("escapeToQuit"))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        energyManager.__BB_OBFUSCATOR_89(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_44("GameScene", MSGcolor.white);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_73(": ", MSGcolor.grey);
                }
            }
            else if (Tour.isThereActive("--"))
            {
                if (Tour.returnActive(" > ") == numTour)
                {
                    // A sixth of the cost, with true as the last argument: 24 gives 4.
                    energyManager.__BB_OBFUSCATOR_71(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, true);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_118("_OffsetY", MSGcolor.cyan);
                }
            }
            else
            {
                energyManager.__BB_OBFUSCATOR_71(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            // The KO text joins two looked-up values with " == " and is shown in green.
            MSG.__BB_OBFUSCATOR_109(MSG.getWord("rendreEnergie_parCamp//////") + " == " + MSG.__BB_OBFUSCATOR_127("</size>"), MSGcolor.green);
        }
    }

    /// <summary>
    /// Same structure, with full cost and true in the held-tower branch, and a sixth of the cost in
    /// the active-tower branch.
    /// </summary>
    public override void __BB_OBFUSCATOR_11(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("_Size") || Tour.getByID(numTour).IsActivatedBy("Aug"))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        energyManager.__BB_OBFUSCATOR_33(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_73("Constant Path", MSGcolor.grey);
                    }
                }
                else
                {
                    // When aelita is not virtualised, this method calls MSG.aff directly, in
                    // yellow.
                    MSG.aff("retour temporel", MSGcolor.yellow);
                }
            }
            else if (Tour.isThereActive("3D_sectorMeshSeparated"))
            {
                if (Tour.returnActive("carthage") == numTour)
                {
                    // A maintien of 24 sends 4 here, with true; the fallback below uses the full
                    // cost with false.
                    energyManager.__BB_OBFUSCATOR_38(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, true);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_61(": ", MSGcolor.yellow);
                }
            }
            else
            {
                energyManager.__BB_OBFUSCATOR_38(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_91(MSG.__BB_OBFUSCATOR_13("commandes") + "_2dxFX_FireTXT" + MSG.__BB_OBFUSCATOR_1("tentativePRISEcontroleTOUR"), MSGcolor.grey);
        }
    }

    /// <summary>
    /// Differs from the others mainly in its active-tower divisor, which is eight.
    /// </summary>
    public override void __BB_OBFUSCATOR_12(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("progIndispo") || Tour.getByID(numTour).IsActivatedBy("_ToeSegmentA"))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        energyManager.__BB_OBFUSCATOR_52(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_61("Use up and down arrows to change height", MSGcolor.yellow);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_118("-0000", MSGcolor.blue);
                }
            }
            else if (Tour.isThereActive("clone"))
            {
                if (Tour.returnActive("FollowOnClick.OnClick - no RtsCamera instance found in this Scene!") == numTour)
                {
                    // An eighth of the cost is sent through SendTo, as in activerTour: a maintien
                    // of 24 sends 3.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_118("DESACTIVE tour", MSGcolor.yellow);
                }
            }
            else
            {
                // The full cost is sent with false when no matching tower is active.
                energyManager.__BB_OBFUSCATOR_61(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_109(MSG.getWord("cryptosmasher") + "Sprites/Default" + MSG.__BB_OBFUSCATOR_97("multia.1"), MSGcolor.white);
        }
    }

	
	
	/// <summary>
	/// Its active-tower branch halves the cost like activerTour, but passes false as the last
	/// argument.
	/// </summary>
	public override void __BB_OBFUSCATOR_13(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy("clone_polymorphe") || Tour.getByID(numTour).IsActivatedBy(" nodes),these might have the same IDs as other areas, but it shouldn't affect pathfinding in any significant way (you might get All Nodes Searched as a reason for path failure).\nWhich areas are defined as 'small' is controlled by the 'Min Area Size' variable, it can be changed in the A* inspector-->Settings-->Min Area Size\nThe small areas will use the area id "))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        // The held-tower branch sends the full cost with true, as activerTour
                        // does.
                        energyManager.__BB_OBFUSCATOR_77(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_118("locatorTextIdleBlink", MSGcolor.red);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_118("_Value4", MSGcolor.green);
                }
            }
            else if (Tour.isThereActive("xanaRandomMonster"))
            {
                if (Tour.returnActive("autoConnexionCoeurVirtuel") == numTour)
                {
                    // Half the cost with false: a maintien of 24 sends 12.
                    energyManager.__BB_OBFUSCATOR_79(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2, false);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_73("lgPerdu", MSGcolor.blue);
                }
            }
            else
            {
                energyManager.__BB_OBFUSCATOR_79(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            // The KO text is a looked-up value, a fixed string and another looked-up word, shown
            // in white.
            MSG.__BB_OBFUSCATOR_91(MSG.__BB_OBFUSCATOR_100("%") + "Decreased quality" + MSG.getWord("color_"), MSGcolor.white);
        }
    }
    /// <summary>
    /// Last variant: the held-tower branch passes false, and the active-tower branch sends a sixth
    /// of the cost with false.
    /// </summary>
    public override void __BB_OBFUSCATOR_14(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
    {
        if (!Tour.getByID(numTour).isKo())
        {
            if (Tour.getByID(numTour).IsActivatedBy(":") || Tour.getByID(numTour).IsActivatedBy("2DxFX/Standard/BurningFX"))
            {
                if (VarG.aelita.isVirt())
                {
                    if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
                    {
                        energyManager.__BB_OBFUSCATOR_33(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
                    }
                    else
                    {
                        MSG.__BB_OBFUSCATOR_61("activ", MSGcolor.orange);
                    }
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_61("content", MSGcolor.blue);
                }
            }
            else if (Tour.isThereActive("_NoiseSpeed"))
            {
                if (Tour.returnActive("maze") == numTour)
                {
                    // A maintien of 24 sends 4 here.
                    energyManager.__BB_OBFUSCATOR_38(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 6, false);
                }
                else
                {
                    MSG.__BB_OBFUSCATOR_118("Calling GetNodeFromIdentifier when serializing", MSGcolor.red);
                }
            }
            else
            {
                // The fallback sends the full cost with false.
                energyManager.__BB_OBFUSCATOR_89(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien, false);
            }
        }
        else
        {
            // The KO text puts a fixed string between two looked-up values and is shown in cyan.
            MSG.__BB_OBFUSCATOR_90(MSG.__BB_OBFUSCATOR_97("0") + "erreurSectorVirt" + MSG.__BB_OBFUSCATOR_127("terre"), MSGcolor.cyan);
        }
    }
}
