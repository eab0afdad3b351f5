/*
 * Runs debug actions on one LyokoGuide held in lg: changing its territory, moving it to a tower,
 * taking it out of the element it is nested in, devirtualising it, and locating it on the virtual
 * map. Every action method first checks Application.isPlaying, so calls made outside play mode
 * return without effect. In play mode each action reads lg and forwards to methods on lg, its
 * rvoController, LyokoGuerrier or ActionsF.carteVirtuelle. The only shared state is lg and
 * towerNumSelection, so lg must be assigned, either in the inspector or through a SetLG method,
 * before any action runs. The numbered methods repeat the same five patterns with other flag
 * values, target types or controller methods.
 */
using UnityEngine;

public class DebugTeleport : MonoBehaviour 
{

	/// <summary>
	/// Target of every action. No action checks it for null, so if it is unset, any action called
	/// in play mode throws a NullReferenceException at its first read of a member of lg.
	/// </summary>
	public LyokoGuide lg;
	/// <summary>
	/// Replaces the current target; the SetLG1 to SetLG19 methods below make the same assignment,
	/// so whichever setter ran last decides the target.
	/// </summary>
	public void SetLG (LyokoGuide gg) { lg = gg; }
	/// <summary>
	/// One-based tower number: the tower methods read listeTours[towerNumSelection - 1], so 1
	/// selects index 0 and, with three towers, 3 selects index 2. A value of 0, a negative value,
	/// or one above the list length gives an index out of range, and the call throws.
	/// </summary>
	public int towerNumSelection = 1;
	public TerritoireChoix choixTerritoire = TerritoireChoix.montagne;
	
	//Fonctions.
	public void TeleportToSector()
	{
		// The guard stops the action from reaching lg outside play mode. Both flags go to
		// changerTerritoire unchanged; the TeleportToSector variants below differ only in which
		// true/false pair they pass.
		if (Application.isPlaying)
			lg.changerTerritoire(true, true);
	}
	public void TeleportToTower()
	{
		// The territory is read from lg at the moment of the call, so a territory change just
		// before this picks the tower from the new territory's listeTours. For example, with
		// towerNumSelection 2 the position of the second tower goes to rvoController.Teleport.
		if (Application.isPlaying)
			lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position);
	}
	public void DescendreVehicule()
	{
		// Because && short-circuits, nestedIN.lgType is read only when the nestedIN test is true.
		// The call runs only when that element's type is Overv; otherwise nothing happens.
		if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Overv)
			lg.descendre_vehicule(false);
	}
	public void Devirtualiser()
	{
		if (Application.isPlaying)
		{
			// Names accepted by isLyokoGuerrier are resolved to their LyokoGuerrier instance by
			// getByName, and that instance gets setInDevirt with four flags, all false here. Any
			// other lg is handled by lg.devirtualiser(false). The Devirtualiser variants below
			// keep this branch and change only the flag values.
			if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt (false, false, false, false); }
			else lg.devirtualiser (false);
		}
	}
	public void Localiser()
	{
		if (Application.isPlaying)
		{
			// locstart runs only when lg is not a Monstre, and it takes whatever CRDManager.c
			// returns for lg's name. centrer runs in both cases, so a Monstre is still centred on
			// the map, just without locstart.
			if (lg.lgType != LgTypes.Monstre)
				ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom));
			ActionsF.carteVirtuelle.centrer(lg);
		}
	}

	/// <summary>
	/// Same branch as Devirtualiser, but the first setInDevirt flag is true and other elements get
	/// devirtualiser(true).
	/// </summary>
	public void Devirtualiser1(){ if(Application.isPlaying){ if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName(lg.nom).setInDevirt(true,false,false,false); } else lg.devirtualiser(true); } }
	public void TeleportToTower1(){ if(Application.isPlaying){ lg.rvoController.__BB_OBFUSCATOR_88(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); } }
	/// <summary>
	/// Unlike Localiser, this variant skips locstart for a LyokoGuerrier rather than a Monstre, so
	/// a Monstre here gets both locstart and centrer.
	/// </summary>
	public void Localiser1(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	/// <summary>
	/// Runs only when the nesting element is a Clone, and passes true to descendre_vehicule.
	/// </summary>
	public void DescendreVehicule1(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Clone)lg.descendre_vehicule(true);}
	/// <summary>
	/// Warriors get all four setInDevirt flags set to true, while other elements still get
	/// devirtualiser(false).
	/// </summary>
	public void Devirtualiser2(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt (true, true, true, true); } else lg.devirtualiser (false); } }
	/// <summary>
	/// The nesting element must itself be of type LyokoGuerrier for the call to run.
	/// </summary>
	public void DescendreVehicule2(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.LyokoGuerrier ) lg.descendre_vehicule(true); }
	/// <summary>
	/// Passes true then false, so only the second flag differs from TeleportToSector.
	/// </summary>
	public void TeleportToSector1(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	/// <summary>
	/// GetTerritoire is called on lg cast to LyokoElement, which decides at compile time which
	/// declared GetTerritoire is bound. The indexing with towerNumSelection - 1 is unchanged.
	/// </summary>
	public void TeleportToTower2(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_38(((LyokoElement)lg).GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Devirtualiser3(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,false,true,true); } else lg.devirtualiser (true); } }
	public void TeleportToTower3(){ if(Application.isPlaying) {lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }}
	/// <summary>
	/// Same assignment as SetLG.
	/// </summary>
	public void SetLG1(LyokoGuide gg){ lg=gg; }
	public void TeleportToTower4(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_38(((LyokoElement)lg).GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Localiser2(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void TeleportToTower5(){ if(Application.isPlaying) lg.rvoController.Teleport(((LyokoElement)lg).GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	/// <summary>
	/// Checks for a Skid as the nesting element and passes true.
	/// </summary>
	public void DescendreVehicule3(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Skid)lg.descendre_vehicule(true);}
	/// <summary>
	/// Seav with false; DescendreVehicule5 below uses the same test with true.
	/// </summary>
	public void DescendreVehicule4(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Seav) lg.descendre_vehicule(false); }
	public void SetLG2(LyokoGuide gg){ lg=gg; }
	public void Devirtualiser4(){ if (Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,false,false); } else lg.devirtualiser (false); }}
	public void DescendreVehicule5(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Seav) lg.descendre_vehicule(true); }
	public void DescendreVehicule6(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Seav) lg.descendre_vehicule(false); }
	public void Devirtualiser5(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt (false, true, false, false); } else lg.devirtualiser (false); } }
	public void DescendreVehicule7(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Tarentule) lg.descendre_vehicule(true); }
	/// <summary>
	/// Passes false then true.
	/// </summary>
	public void TeleportToSector2(){ if(Application.isPlaying) lg.changerTerritoire(false, true); }
	public void SetLG3(LyokoGuide gg){ lg=gg; }
	public void TeleportToTower6(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_79(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Devirtualiser6(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,true,true); } else lg.devirtualiser (true); } }
	public void DescendreVehicule8(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Clone)lg.descendre_vehicule(true);}
	/// <summary>
	/// Checks for the Vehicule type and passes false.
	/// </summary>
	public void DescendreVehicule9(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Vehicule) lg.descendre_vehicule(false); }
	public void DescendreVehicule10(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Overv) lg.descendre_vehicule(false); }
	public void DescendreVehicule11(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Vehicule) lg.descendre_vehicule(false); }
	/// <summary>
	/// A Monstre as the nesting element, with true passed on.
	/// </summary>
	public void DescendreVehicule12(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Monstre) lg.descendre_vehicule(true); }
	public void Localiser3(){ if(Application.isPlaying) { if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);}}
	public void Localiser4(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void TeleportToTower7(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_95(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void TeleportToTower8(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_79(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Devirtualiser7(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,true,true); } else lg.devirtualiser (false); } }
	public void Devirtualiser8(){ if(Application.isPlaying) {if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,false,false); } else lg.devirtualiser (false);}}
	public void Devirtualiser9(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,false,true,false); } else lg.devirtualiser (true); } }
	public void SetLG4(LyokoGuide gg){ lg=gg; }
	public void SetLG5(LyokoGuide gg){ lg=gg; }
	/// <summary>
	/// Same Monstre test with false passed instead.
	/// </summary>
	public void DescendreVehicule13(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Monstre) lg.descendre_vehicule(false); }
	/// <summary>
	/// Same locstart rule as Localiser: it is skipped only for a Monstre.
	/// </summary>
	public void Localiser5(){ if(Application.isPlaying) { if(lg.lgType!=LgTypes.Monstre) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void SetLG6(LyokoGuide gg){ lg=gg; }
	public void Devirtualiser10(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt (true, true, true, false); } else lg.devirtualiser (true); } }
	public void SetLG7(LyokoGuide gg){ lg=gg; }
	public void SetLG8(LyokoGuide gg){ lg=gg; }
	/// <summary>
	/// Same flags as TeleportToSector, true and true.
	/// </summary>
	public void TeleportToSector3(){ if(Application.isPlaying) {lg.changerTerritoire(true, true); }}
	public void TeleportToTower9(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_79(((LyokoElement)lg).GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void SetLG9(LyokoGuide gg){ lg=gg; }
	public void Localiser6(){ if(Application.isPlaying){if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void DescendreVehicule14(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Monstre) lg.descendre_vehicule(true); }
	public void Devirtualiser11(){ if(Application.isPlaying){ if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,false,true,true); } else lg.devirtualiser(false);}}
	public void SetLG10(LyokoGuide gg){ lg=gg; }
	/// <summary>
	/// Passes true then false, like TeleportToSector1.
	/// </summary>
	public void TeleportToSector4(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	public void TeleportToSector5(){ if(Application.isPlaying) lg.changerTerritoire(false, true); }
	public void TeleportToTower10(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_38(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	/// <summary>
	/// Both changerTerritoire flags false.
	/// </summary>
	public void TeleportToSector6(){ if(Application.isPlaying) {lg.changerTerritoire(false, false); }}
	public void SetLG11(LyokoGuide gg){ lg=gg; }
	public void SetLG12(LyokoGuide gg){ lg=gg; }
	public void TeleportToSector7(){ if(Application.isPlaying) lg.changerTerritoire(false, true); }
	public void TeleportToTower11(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_108(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Localiser7(){ if(Application.isPlaying) { if(lg.lgType!=LgTypes.Monstre) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void SetLG13(LyokoGuide gg){ lg=gg; }
	public void Devirtualiser12(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,true,false); } else lg.devirtualiser (false); } }
	/// <summary>
	/// Clone test with false, where DescendreVehicule1 passes true.
	/// </summary>
	public void DescendreVehicule15(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Clone) lg.descendre_vehicule(false); }
	public void DescendreVehicule16(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.LyokoGuerrier) lg.descendre_vehicule(true); }
	public void TeleportToTower12(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_41(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	/// <summary>
	/// Flags false, true, true, true for warriors; other elements get devirtualiser(false).
	/// </summary>
	public void Devirtualiser13(){ if(Application.isPlaying){ if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,true,true,true); } else lg.devirtualiser(false);}}
	public void DescendreVehicule17(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Clone) lg.descendre_vehicule(false); }
	public void Devirtualiser14(){ if(Application.isPlaying) { if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,true,true,true); } else lg.devirtualiser (false); } }
	public void Localiser8(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void TeleportToTower13(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_113(((LyokoElement)lg).GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void SetLG14(LyokoGuide gg){ lg=gg; }
	public void TeleportToSector8(){ if(Application.isPlaying) lg.changerTerritoire(false, false); }
	public void SetLG15(LyokoGuide gg){ lg=gg; }
	public void TeleportToTower14(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_113(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	/// <summary>
	/// Warriors get only the second flag true, and other elements get devirtualiser(true).
	/// </summary>
	public void Devirtualiser15(){ if(Application.isPlaying){ if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,true,false,false); } else lg.devirtualiser(true); }}
	public void TeleportToSector9(){ if(Application.isPlaying) {lg.changerTerritoire(false, false); }}
	public void Localiser9(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void TeleportToSector10(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	/// <summary>
	/// Checks for a Tarentule and passes false; DescendreVehicule7 uses true.
	/// </summary>
	public void DescendreVehicule18(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Tarentule) lg.descendre_vehicule(false); }
	public void DescendreVehicule19(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Overv) lg.descendre_vehicule(true); }
	public void DescendreVehicule20(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Tarentule) lg.descendre_vehicule(false); }
	public void Localiser10(){ if(Application.isPlaying) { if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);}}
	public void SetLG16(LyokoGuide gg){ lg=gg; }
	public void DescendreVehicule21(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Overv) lg.descendre_vehicule(true); }
	public void TeleportToSector11(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	public void TeleportToSector12(){ if(Application.isPlaying) {lg.changerTerritoire(true, true); }}
	public void TeleportToSector13(){ if(Application.isPlaying) lg.changerTerritoire(true, true); }
	public void TeleportToTower15(){ if(Application.isPlaying) {lg.rvoController.__BB_OBFUSCATOR_55(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }}
	public void TeleportToTower16(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_124(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void Localiser11(){ if(Application.isPlaying){ if(lg.lgType != LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);}}
	public void Localiser12(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void Devirtualiser16(){ if(Application.isPlaying){ if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,false,true,true); } else lg.devirtualiser(false);}}
	public void TeleportToTower17(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_77(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	public void TeleportToSector14(){ if(Application.isPlaying) lg.changerTerritoire(false, true); }
	public void TeleportToSector15(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	public void DescendreVehicule22(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Monstre) lg.descendre_vehicule(false); }
	public void SetLG17(LyokoGuide gg){ lg=gg; }
	public void DescendreVehicule23(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Monstre) lg.descendre_vehicule(false); }
	public void SetLG18(LyokoGuide gg){ lg=gg; }
	/// <summary>
	/// Both flags false, like TeleportToSector6.
	/// </summary>
	public void TeleportToSector16(){ if(Application.isPlaying) lg.changerTerritoire(false, false); }
	public void Devirtualiser17(){ if(Application.isPlaying){ if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,false,true,true); } else lg.devirtualiser(true);}}
	public void TeleportToTower18(){ if(Application.isPlaying) lg.rvoController.__BB_OBFUSCATOR_108(lg.GetTerritoire().listeTours[towerNumSelection-1].transform.position); }
	/// <summary>
	/// locstart is skipped for a Monstre, while centrer always runs.
	/// </summary>
	public void Localiser13(){ if(Application.isPlaying){ if(lg.lgType != LgTypes.Monstre) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);}}
	/// <summary>
	/// Skid test with false passed.
	/// </summary>
	public void DescendreVehicule24(){ if (Application.isPlaying && lg.nestedIN && lg.nestedIN.lgType == LgTypes.Skid) lg.descendre_vehicule(false); }
	public void SetLG19(LyokoGuide gg){ lg=gg; }
	public void TeleportToSector17(){ if(Application.isPlaying) lg.changerTerritoire(true, false); }
	public void Devirtualiser18(){ if(Application.isPlaying){ if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,true,true); } else lg.devirtualiser(false); } }
	public void Localiser14(){ if(Application.isPlaying) { if(lg.lgType!=LgTypes.Monstre) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	/// <summary>
	/// Same flags as Devirtualiser2, all four true, with devirtualiser(false) for other elements.
	/// </summary>
	public void Devirtualiser19(){ if(Application.isPlaying){ if (LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(true,true,true,true); } else lg.devirtualiser(false);}}
	public void Devirtualiser20(){ if(Application.isPlaying) {if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,true,false,false); } else lg.devirtualiser (false);}}
	public void Localiser15(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.LyokoGuerrier) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	public void Localiser16(){ if(Application.isPlaying){ if(lg.lgType!=LgTypes.Monstre) ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom)); ActionsF.carteVirtuelle.centrer(lg);  }}
	/// <summary>
	/// Only the last setInDevirt flag is true; elements that are not warriors get
	/// devirtualiser(false).
	/// </summary>
	public void Devirtualiser21(){ if(Application.isPlaying){ if(LyokoGuerrier.isLyokoGuerrier(lg.nom)) { LyokoGuerrier.getByName (lg.nom).setInDevirt(false,false,false,true); } else lg.devirtualiser (false);}}
}
