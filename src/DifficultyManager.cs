/*
 * Holds difficulty tuning tables that are all indexed by the shared static level. init fills each
 * list with three entries, and each getter returns the entry at level, so init must run before any
 * getter because the lists start empty. DifficultyParameter keeps six attack AP costs at fixed
 * list positions.
 */
using UnityEngine;
using System.Collections.Generic;
public class DifficultyManager : MonoBehaviour {
	/// <summary>
	/// level must stay within 0 to 2 to index the three-entry tables; the default 1 picks the
	/// middle entry, so getCoutPolymorphage returns 4.
	/// </summary>
	public static int level=1;

	/// <summary>
	/// The values 0 to 2 line up with the list indices that level selects.
	/// </summary>
	public static class difficulty {
		public const int beginner = 0;
		public const int intermediate = 1;
		public const int advanced = 2;
	}

	static DifficultyParameter d_ATK1=new DifficultyParameter(param_AtkNormale:0,param_AtkPuissante:1,param_AtkMassive:0,param_AtkSpeciale:2,param_AtkCombo:3,param_AtkSacrifice:1);
	static DifficultyParameter d_ATK2=new DifficultyParameter(param_AtkNormale:0,param_AtkPuissante:2,param_AtkMassive:0,param_AtkSpeciale:3,param_AtkCombo:4,param_AtkSacrifice:1);
	static DifficultyParameter d_ATK3=new DifficultyParameter(param_AtkNormale:0,param_AtkPuissante:3,param_AtkMassive:0,param_AtkSpeciale:4,param_AtkCombo:5,param_AtkSacrifice:2);

	static List<DifficultyParameter> difficultyAtk=new List<DifficultyParameter>();
	static List<int> coutPolymorphage=new List<int>();
    static List<float> battleTurnSpeed = new List<float>();
	public static List<int> completeTurnBeforeAtkVehicule=new List<int>();

	public static DifficultyParameter getDifficultyAtk(){
		return difficultyAtk[level];
	}

	/// <summary>
	/// Clearing each list first keeps it at three entries when init is called again.
	/// </summary>
	public static void init(){
		difficultyAtk.Clear();
		difficultyAtk.AddMany(d_ATK1,d_ATK2,d_ATK3);
		coutPolymorphage.Clear();
		coutPolymorphage.AddMany(6,4,2);
        battleTurnSpeed.Clear();
        battleTurnSpeed.AddMany(0.03f, 0.02f, 0.01f);
		completeTurnBeforeAtkVehicule.Clear();
		completeTurnBeforeAtkVehicule.AddMany(3,2,1);

	}

	public static int getCoutPolymorphage(){
		return coutPolymorphage[level];
	}
    public static float getBattleTurnSpeed()
    {
        return battleTurnSpeed[level];
    }
    public static int getCompleteTurn_BeforeAtkVehicule()
    {
	    return completeTurnBeforeAtkVehicule[level];
    }
}
public class DifficultyParameter{
	List<int> parametres = new List<int>();
	/// <summary>
	/// Arguments are stored in parameter order at positions 0 to 5, which the getters below read;
	/// omitted costs default to 0.
	/// </summary>
	public DifficultyParameter(int param_AtkNormale=0,int param_AtkPuissante=0,int param_AtkMassive=0,int param_AtkSpeciale=0,int param_AtkCombo=0,int param_AtkSacrifice=0){
		parametres.AddMany(param_AtkNormale,param_AtkPuissante,param_AtkMassive,param_AtkSpeciale,param_AtkCombo,param_AtkSacrifice);
	}

	public int getAPcost_atkNormale(){
		return parametres[0];
	}

	public int getAPcost_atkPuissante(){
		return parametres[1];
	}

	public int getAPcost_atkMassive(){
		return parametres[2];
	}

	public int getAPcost_atkSpeciale(){
		return parametres[3];
	}

	public int getAPcost_atkCombo(){
		return parametres[4];
	}

	public int getAPcost_atkSacrifice(){
		return parametres[5];
	}

	/// <summary>
	/// index must be 0 to 5; the List indexer throws ArgumentOutOfRangeException otherwise.
	/// </summary>
	public int getAPcost_byIndex(int index){
		return parametres[index];
	}
}
