/*
 * Extends the sea vehicle base with a static handle to the current instance, a tower link
 * identifier, a main-axis flag and a list of navskids, plus movement, boarding and system-toggle
 * commands. Init runs from the base constructor, so Instance is set during construction and
 * afterwards points to the most recently created Skidbladnir. The tower queries read ID_tour_LINK,
 * which starts at -1, and 0 is the only value that changes any of their results.
 */
using UnityEngine;
using System.Collections.Generic;

public class Skidbladnir : SeaVehicle{
	
	/// <summary>
	/// Overwritten by each new Skidbladnir, because the base constructor calls Init; being static,
	/// it keeps that instance reachable.
	/// </summary>
	public static Skidbladnir Instance;
	
	/// <summary>
	/// Starts at -1, and isLinked treats every value except 0 as linked, so a fresh Skidbladnir
	/// reports linked until this is set to 0.
	/// </summary>
	public int ID_tour_LINK = -1;
	
	public bool axePrincipalDeverouiller = false;
	
	/// <summary>
	/// Created by the field initializer, which in C# runs before the base constructor, so the list
	/// already exists when Init runs.
	/// </summary>
	public List<Navskid> navSkidsListe = new List<Navskid>();

	/// <summary>
	/// Registration in liste and the call to Init both happen in the base constructor.
	/// </summary>
	public Skidbladnir(string NOM) : base(NOM){
		
	}
	
	public override void Init () {
		Instance = this;
	}

	public void lancer(){}
	public void startMove(){}
	public void arrimer(){}
	public void desarrimer(){}
	public void stabilisateurs(bool activer = true){}

	public void rentrer(){}

	public void sonar(bool activer = true){}
	public void couper(){}

	private void changeApparence(){}
	
	/// <summary>
	/// Example: -1 gives true, 0 gives false, 3 gives true.
	/// </summary>
	public bool isLinked(){
		if(ID_tour_LINK == 0) return false;
		else return true;
	}
	
	public void plonger(){}
	
	private void embarquer_LGuerrier_cockpit(LyokoGuerrier lg){
	}
	
	private void placerLGuerrier(LyokoGuerrier lg){
		
	}
	
	/// <summary>
	/// Returns false for every ID; isTourDisabled and isTourBlocked behave the same.
	/// </summary>
	public bool isTourLocked(){
		if(ID_tour_LINK != 0) return false;
		return false;
	}
	
	/// <summary>
	/// True only when ID_tour_LINK is 0, so the default -1 reports not free. isTourEmpty and
	/// isTourVacant repeat this test, which makes all three the negation of isLinked.
	/// </summary>
	public bool isTourFree(){
		if(ID_tour_LINK != 0) return false;
		return true;
	}
	
	public bool isTourEmpty(){
		if(ID_tour_LINK != 0) return false;
		return true;
	}

	public bool isTourVacant(){
		if(ID_tour_LINK != 0) return false;
		return true;
	}

	public void setObjectif(){}
	
	private void retirerLGuerrier(LyokoGuerrier lg){
		
	}
	
	private void installerLGuerrier(LyokoGuerrier lg){
	}
	
	private void debarquer_LGuerrier_cockpit(){
	}
	
	/// <summary>
	/// Returns true for every ID; canDive behaves the same.
	/// </summary>
	public bool canMove(){
		if(ID_tour_LINK != 0) return true;
		return true;
	}

	public bool canDive(){
		if(ID_tour_LINK != 0) return true;
		return true;
	}
	
	public bool isTourDisabled(){
		if(ID_tour_LINK != 0) return false;
		return false;
	}

	public bool isTourBlocked(){
		if(ID_tour_LINK != 0) return false;
		return false;
	}
	
	public void embarquement(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void debarquement(bool all = true, LyokoGuerrier LG = null){
	}
	
	public void largage(bool all = true, LyokoGuerrier LG = null){
	}
	
	public void recupération
	(bool all = true, LyokoGuerrier LG = null){
	}
	
	private void deplacerLGuerrier(LyokoGuerrier lg){
		
	}
	
	private void libererLGuerrier(LyokoGuerrier lg){
		
	}
	
	private void majInterface(){
	}
	
	private void majEtat(){
		
	}

	private void majCockpit(){
	}

	//==================================================== TIR
	
	public void missile(){
		
	}
	
	public void arreter(){}

	public void demarrer(){}
	public void accelerer(){}
	public void freiner(){}
	public void virer(){}
	public void monter(){}
	public void descendre(){}
	public void reculer(){}
	public void tourner(){}
	public void avancer(){}
	public void sortir(){}
	public void stopper(){}
	public void pivoter(){}
	public void amarrer(){}
	public void decoller(){}
	public void ralentir(){}
	public void stationner(){}
	public void patrouiller(){}
	public void explorer(){}
	public void naviguer(){}
	public void remonter(){}
	public void emerger(){}
	public void deriver(){}
	public void charger(){}
	public void decharger(){}
	public void orienter(){}
	public void accoster(){}
	public void ancrer(){}
	public void scanner(){}

	public void boucliers(bool activer = true){}
	public void boost(bool activer = true){}
	public void camouflage(bool activer = true){}
	public void eclairage(bool activer = true){}
	public void radar(bool activer = true){}
	public void propulseurs(bool activer = true){}
	public void turbo(bool activer = true){}
	public void bouclierAvant(bool activer = true){}
	public void phares(bool activer = true){}
	public void amortisseurs(bool activer = true){}
	public void verrouillage(bool activer = true){}
	public void antigravite(bool activer = true){}
	public void pilotageAuto(bool activer = true){}
	
	public void embarquementNavskid(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void embarquementCockpit(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void embarquementSoute(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void embarquementPilote(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void embarquementPassager(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void embarquementArriere(LyokoGuerrier LGuerrier, bool forCockpit = false){
	}
	
	public void debarquementNavskids(bool all = true, LyokoGuerrier LG = null){}

	public void largageNavskid(bool all = true, LyokoGuerrier LG = null){}

	public void recuperationNavskid(bool all = true, LyokoGuerrier LG = null){}

	public void evacuation(bool all = true, LyokoGuerrier LG = null){}

	public void rappel(bool all = true, LyokoGuerrier LG = null){}

	public void debarquementSoute(bool all = true, LyokoGuerrier LG = null){}

	public void largageSoute(bool all = true, LyokoGuerrier LG = null){}

	public void debarquementCockpit(bool all = true, LyokoGuerrier LG = null){}
}
