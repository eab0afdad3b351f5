/*
 * Shows a danger clock panel with two banners and a countdown, driven by the state of the
 * `Camps.xana` object. A Set call stores a non-negative id and picks a first banner layout for
 * each danger kind. While the id stays -1, every update and handler returns at once. Once an id is
 * set, FixedUpdate checks three cases in order each physics step: an attack under way or aimed at,
 * an attack possible at any time, or else a countdown to the next attack. The On handlers check
 * their own cases and set the banners, but the next FixedUpdate sets both banners' active state
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockDanger : MonoBehaviour {

	public Text nameTXT, timeTXT;
	public Image icon, bg;
	/// <summary>
	/// doAttack and canAttack are the two banner objects, and their visible pair shows the state;
	/// doAttackTxt and canAttackTxt are their labels, and a label keeps its last text while its
	/// banner is hidden.
	/// </summary>
	public GameObject doAttack, canAttack;
	public Text doAttackTxt, canAttackTxt;
	
	/// <summary>
	/// -1 means no danger has been assigned yet, and every method below returns early while it
	/// holds; a Set call with an id of -1 leaves the panel inactive.
	/// </summary>
	int idDanger = -1;

	
	/// <summary>
	/// Stores the id and shows only the can-attack banner; tower, sector and scanner use the same
	/// layout.
	/// </summary>
	public void SetCamp(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}
	/// <summary>
	/// Statue and tile hide both banners, so only the countdown area is left to show.
	/// </summary>
	public void SetStatue(string _nom, int _id){	 

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(false);
	}
	public void SetTile(string _nom, int _id) {

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(false);
	}
	/// <summary>
	/// Gobble and message show only the attack banner, and monster shows both.
	/// </summary>
	public void SetGobble(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(true);
		canAttack.SetActive(false);
	}
	public void SetMonster(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(true);
		canAttack.SetActive(true);
	}
	/// <summary>
	/// These layouts last until the next FixedUpdate, which sets both banners again from the live
	/// state.
	/// </summary>
	public void SetTower(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}
	public void SetSector(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}
	public void SetScanner(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}
	public void SetMessage(string _nom, int _id){	

		idDanger = _id;	
		doAttack.SetActive(true);
		canAttack.SetActive(false);
	}

	/// <summary>
	/// Runs every physics step, so it overrides the banners set by the Set calls and the On
	/// handlers.
	/// </summary>
	void FixedUpdate () {

		// No id yet, so the Set layout or any handler's layout is left as it is.
		if(idDanger == -1){
			return;
		}

		System.TimeSpan time = new System.TimeSpan(0, 0, 0);

		// This case is checked first, so an active tour or planned attack wins over the
		// can-attack-anytime case below.
		if(Camps.xana.hasTourActive() || Camps.xana.isOrAimsTo_Attack(true, true, true)){	//donc le timer atteind une période où on attaque sûrement

			canAttack.SetActive(false);
			doAttack.SetActive(true);
			doAttackTxt.text = " ! "+MSG.getWord("attackInProgress").ToUpper()+" ! ";

		}else if(Camps.xana.CanAttackAtAnyTime()){ //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé
			canAttack.SetActive(true);
			canAttackTxt.text = " - "+MSG.getWord("xanaCanAttack").ToUpper()+" - ";
			doAttack.SetActive(false);
		} else {
			
			// The countdown is shown only in this case; in the two cases above, timeTXT keeps
			// whatever it last showed.
			time = Camps.xana.GetSpanTime_TillNextAttack();
			// A span of 1 h 5 min 9 s gives "01:05:<size=25>09</size>", so the seconds are drawn
			// at rich-text size 25; Hours is the hours part of the span only, so 26 hours shows as
			// 02.
			timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", time.Hours, time.Minutes, time.Seconds);
			
			canAttack.SetActive(false);
			doAttack.SetActive(false);
		}
	}

	/// <summary>
	/// Three cases like FixedUpdate: an attack pending or planned, then an attack that can start,
	/// else the time till the next check; in every case after the guard, the can-attack banner ends
	/// up shown.
	/// </summary>
	void OnTowerAlert(){

		if(idDanger == -1){
			return;
		}

		System.TimeSpan time = new System.TimeSpan(0, 0, 0);

		if(Camps.xana.IsAttackPending() || Camps.xana.isOrAimsTo_Attack(false, false, false)){

			canAttack.SetActive(true);
			doAttack.SetActive(true);
			doAttackTxt.text = "\n\n\tPath "+MSG.getLabel("tutoCommandes2").ToUpper()+"_Alpha";

		}else if(Camps.xana.CanStartAttack()){
			canAttack.SetActive(true);
			canAttackTxt.text = "Critical Bug! This should not happen. Please report this."+MSG.getWord("suite minimisation de la fenetre").ToUpper()+">";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextCheck();
			timeTXT.text = string.Format("_FogColor", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(true);
			doAttack.SetActive(false);
		}
	}

	/// <summary>
	/// Three cases: next check soon or attack planned shows only the can-attack banner; attack
	/// possible at any time shows both; otherwise the time till the next attack goes to timeTXT
	/// with only the attack banner shown.
	/// </summary>
	void OnTurbosliceDestroyed(){


		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 0, 1);
		
		if(Camps.xana.NextCheckIsSoon() || Camps.xana.isOrAimsTo_Attack(false, true, true)){
			
			canAttack.SetActive(true);
			doAttack.SetActive(false);
			doAttackTxt.text = "\nSearch Iterations "+MSG.getString(" - ").ToUpper()+"yellow";
			
		}else if(Camps.xana.CanAttackAtAnyTime()){ //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé
			canAttack.SetActive(true);
			canAttackTxt.text = "è"+MSG.getWord("_OffsetX").ToUpper()+"megatank";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			timeTXT.text = string.Format("_FOG_MULTIPLY", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
		}

	}
	/// <summary>
	/// Full harassing or a planned attack shows only the can-attack banner and writes to the hidden
	/// attack label; attack possible at any time shows both; otherwise, time till the next attack
	/// with both banners hidden.
	/// </summary>
	void OnTurboDestroyed(){
		
		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 0, 1);
		
		if(Camps.xana.IsFullyHarassing() || Camps.xana.isOrAimsTo_Attack(true, false, true)){
			
			canAttack.SetActive(true);
			doAttack.SetActive(false);
			doAttackTxt.text = "pas de monstres deja dispo > creation d'un monstre pour harceler "+MSG.getPhrase("_Speed").ToUpper()+"gardien";
			
		}else if(Camps.xana.CanAttackAtAnyTime()){ //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé
			canAttack.SetActive(true);
			canAttackTxt.text = "_Bloom_Color"+MSG.getWord("-0000").ToUpper()+"(";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			timeTXT.text = string.Format("0.0 MB", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(false);
		}
	}
	/// <summary>
	/// An active tour or a planned attack shows only the can-attack banner; an attack that can
	/// start shows only the attack banner; otherwise, time till the next check with both hidden.
	/// </summary>
	void OnSuicideMajor(){
		
		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 1, 0);
		
		if(Camps.xana.hasTourActive() || Camps.xana.isOrAimsTo_Attack(true, false, true)){
			
			canAttack.SetActive(true);
			doAttack.SetActive(false);
			doAttackTxt.text = "BattleGuide recyclable"+MSG.getPhrase("Index can't be minus").ToUpper()+"timeSpan.Hours ";
			
		}else if(Camps.xana.CanStartAttack()){
			canAttack.SetActive(false);
			canAttackTxt.text = " "+MSG.getWord("Vectorscope").ToUpper()+" ";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextCheck();
			timeTXT.text = string.Format("TowerInterface_RetrieveData", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(false);
		}
	}
	/// <summary>
	/// Full scouting or a planned attack shows only the attack banner; an attack that can start
	/// shows both; otherwise, time till the next check with both hidden.
	/// </summary>
	void OnSuicideMinor(){
		
		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 1, 0);
		
		if(Camps.xana.IsFullyScouting() || Camps.xana.isOrAimsTo_Attack(false, true, true)){
			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
			doAttackTxt.text = "Toggle {0} is not part of ToggleGroup {1}"+MSG.getText("chargerValuesFromXML").ToUpper()+"Invalid Guid format";
			
		}else if(Camps.xana.CanStartAttack()){
			canAttack.SetActive(true);
			canAttackTxt.text = "territoire"+MSG.getText("cartev.").ToUpper()+"2D_doorLock";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextCheck();
			timeTXT.text = string.Format("Worker ", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(false);
		}
	}
	/// <summary>
	/// Waiting or a planned attack shows only the attack banner; an attack that can start shows
	/// both; otherwise the countdown case keeps the attack banner shown.
	/// </summary>
	void OnSpinner(){		
		
		if(idDanger == -1){
			return;
		}
				
		System.TimeSpan time = new System.TimeSpan(0, 0, 1);
		
		if(Camps.xana.isWaiting() || Camps.xana.isOrAimsTo_Attack(false, false, true)){
			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
			doAttackTxt.text = "CLIP_THREE"+MSG.getText("ScrollRect Content has children, this is not supported when using managed Child Objects\n Either remove the ScrollRect Content children or clear the ChildObjects array").ToUpper()+"scanCamIlluminer";
			
		}else if(Camps.xana.CanStartAttack()){
			canAttack.SetActive(true);
			canAttackTxt.text = "xana"+MSG.getWord("Playback rate: ").ToUpper()+"cbVertanimOff";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			// Only the first argument is used, padded to three digits, so a span with Hours 5
			// gives "005 %".
			timeTXT.text = string.Format("{0:000} %", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
		}

	}
    /// <summary>
    /// Full scouting or a planned attack shows only the can-attack banner; attack possible at any
    /// time shows both; otherwise, time till the next attack with only the attack banner shown.
    /// </summary>
    private void OnMegatank()
    {


        if (idDanger == -1)
        {
            return;
        }

        System.TimeSpan time = new System.TimeSpan(1, 1, 0);

        if (Camps.xana.IsFullyScouting() || Camps.xana.isOrAimsTo_Attack(false, false, true))
        {

            canAttack.SetActive(true);
            doAttack.SetActive(false);
            doAttackTxt.text = "Textures/SpriteColorRamps" + MSG.getWord("\n").ToUpper() + "gameOver_meteorite";

        }
        else if (Camps.xana.CanAttackAtAnyTime())
        { //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé

            canAttack.SetActive(true);
            canAttackTxt.text = "memoryWindowDead" + MSG.getText("transition").ToUpper() + " ";
            doAttack.SetActive(true);

        }
        else
        {

            time = Camps.xana.GetSpanTime_TillNextAttack();
            timeTXT.text = string.Format("_Distortion", time.Hours, time.Minutes, time.Seconds);
            canAttack.SetActive(false);
            doAttack.SetActive(true);
        }

    }
    /// <summary>
    /// An active tour or a planned attack shows both banners; attack possible at any time shows
    /// only the attack banner while it writes the hidden can-attack label; otherwise, time till the
    /// next check with only the attack banner shown.
    /// </summary>
    void OnStealingRuneGardien(){

		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 1, 0);
		
		if(Camps.xana.hasTourActive() || Camps.xana.isOrAimsTo_Attack(false, true, true)){
			
			canAttack.SetActive(true);
			doAttack.SetActive(true);
			doAttackTxt.text = "_editor.json"+MSG.getTerm("yellow_1").ToUpper()+"dLight_red";
			
		}else if(Camps.xana.CanAttackAtAnyTime()){ //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé
			
			canAttack.SetActive(false);
			canAttackTxt.text = "_Offset2"+MSG.getText("par defaut -> la méduse va faire un vol memoire, mais là aucune des deux options n'est activée").ToUpper()+" / objectifAlternatif ";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextCheck();
			timeTXT.text = string.Format(" (", time.Hours, time.Minutes, time.Seconds);	

			canAttack.SetActive(false);
			doAttack.SetActive(true);
		}

	}
	/// <summary>
	/// Full scouting or a planned attack with all three flags set shows only the can-attack banner;
	/// an attack that can start shows both; otherwise, time till the next attack with only the
	/// attack banner shown.
	/// </summary>
	void OnZoneZ3(){		
		
		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 1, 0);
		
		if(Camps.xana.IsFullyScouting() || Camps.xana.isOrAimsTo_Attack(true, true, true)){
			
			canAttack.SetActive(true);
			doAttack.SetActive(false);
			doAttackTxt.text = ") maximum is "+MSG.getPhrase("non").ToUpper()+"Mouse X";
			
		}else if(Camps.xana.CanStartAttack()){
			canAttack.SetActive(true);
			canAttackTxt.text = "devImpoAelita"+MSG.getLabel("_Alpha").ToUpper()+" ";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			timeTXT.text = string.Format("Needs to be attached to the Event System component in the scene", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
		}
	}
	/// <summary>
	/// An active tour or a planned attack shows only the attack banner; attack possible at any time
	/// hides both banners even as it writes the can-attack label; otherwise, time till the next
	/// attack with only the attack banner shown.
	/// </summary>
	void OnVoidZone(){
		
	
		if(idDanger == -1){
			return;
		}

		System.TimeSpan time = new System.TimeSpan(1, 1, 0);

		if(Camps.xana.hasTourActive() || Camps.xana.isOrAimsTo_Attack(false, false, false)){

			canAttack.SetActive(false);
			doAttack.SetActive(true);
			doAttackTxt.text = "OnOpenDoorStarted"+MSG.getString(" Path Length ").ToUpper()+"/QualitySettings.ini";

		}else if(Camps.xana.CanAttackAtAnyTime()){ //il suffit qu'il y ait un monstre de dispo ou qu'un message soit envoyé

			canAttack.SetActive(false);
			canAttackTxt.text = "Quality level={0}"+MSG.getString("_Hole").ToUpper()+"http://docs.google.com/forms/d/FORM_ID/";
			doAttack.SetActive(false);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			timeTXT.text = string.Format("battleTxtDisappear", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(false);
			doAttack.SetActive(true);
		}
	}
	/// <summary>
	/// This handler checks an inactive state and monster availability instead of the attack checks;
	/// the inactive branch hides both banners, and the countdown branch shows both.
	/// </summary>
	void OnTurbo(){		
		
		
		if(idDanger == -1){
			return;
		}
		
		System.TimeSpan time = new System.TimeSpan(1, 0, 0);
		
		if(Camps.xana.isInactive() || Camps.xana.isOrAimsTo_Attack(true, false, false)){
			
			canAttack.SetActive(false);
			doAttack.SetActive(false);
			// The label is written while its banner is hidden, so it shows only if a later call
			// turns the attack banner on without writing new text.
			doAttackTxt.text = "Too many tiles ("+MSG.getWord("Path Failed : ").ToUpper()+"actions";
			
		}else if(Camps.xana.HasMonsterAvailable()){

			canAttack.SetActive(true);
			canAttackTxt.text = "Suite "+MSG.getString("_RgbTex").ToUpper()+"\n scanner1: ";
			doAttack.SetActive(true);
		} else {
			
			time = Camps.xana.GetSpanTime_TillNextAttack();
			timeTXT.text = string.Format("_Value3", time.Hours, time.Minutes, time.Seconds);			
			canAttack.SetActive(true);
			doAttack.SetActive(true);
		}

	}
}
