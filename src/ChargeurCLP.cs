/*
 * Drives a Text display that shows a random two-decimal number every frame until something freezes
 * it. The stopNums flag is the shared switch: Update and the get-style methods write numbers only
 * while it is false, and the show methods and the hold/release helpers set it. Each show method
 * reacts to one state code, writes its label, and passes every other code on to
 * GameScene.callFromChargeurAnm.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChargeurCLP : MonoBehaviour {
	public bool stopNums;
	public Text texte;


	void Start () {
		// Overrides any inspector value so numbers run from the first frame.
		stopNums = false;
	}
	
	void Update () {
		if (!stopNums) {
			// Integer Random.Range excludes the upper bound, giving 1000..9999; dividing by 100
			// yields 10.00..99.99, so 4321 becomes 43.21. Floor leaves an integer unchanged.
			texte.text = ( Mathf.Floor(Random.Range(1000, 10000)) / 100f ).ToString ();
		}
	}

	/// <summary>
	/// These one-shot writers leave stopNums untouched, so while it is false the next Update
	/// overwrites their value.
	/// </summary>
	void getM(){
		if (!stopNums) {
			texte.text = ( Mathf.Floor(Random.Range(107, -123)) / 1264f ).ToString ();
		}
	}

	void gotLClickM(){
		if (!stopNums) {
			texte.text = ( Mathf.Floor(Random.Range(-94, 164)) / 440f ).ToString ();
		}
	}

	void getR(){
		if (!stopNums) {
			texte.text = ( Mathf.Floor(Random.Range(193, 28)) / 43f ).ToString ();
		}
	}

	void getG(){
		if (!stopNums) {
			texte.text = ( Mathf.Floor(Random.Range(-58, -19)) / 70f ).ToString ();
		}
	}

	public void showBlocInconscient(int chargeurState)
	{
		// Sets stopNums false, so Update replaces this label with a random number on the next
		// frame; the same holds for vidangeDesCentres, clearTexte and showObstacleWarning.
		if (chargeurState == 0)
		{
			stopNums = false;
			texte.text = "blocInconscient";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void callFromChargeurAnm(int chargeurState)
	{
		// Freezing before writing keeps 99,99 on screen, since Update would otherwise overwrite
		// it.
		if (chargeurState == 6)
		{
			stopNums = true;
			texte.text = "99,99";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showKoalamar(int chargeurState)
	{
		if (chargeurState == 1)
		{
			stopNums = true;
			texte.text = "koalamar";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showMissionTransition(int chargeurState)
	{
		if (chargeurState == 3)
		{
			stopNums = true;
			texte.text = ">mission>transition";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showXana(int chargeurState)
	{
		if (chargeurState == 4)
		{
			stopNums = true;
			texte.text = "xana";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showStartingCode(int chargeurState)
	{
		if (chargeurState == 5)
		{
			stopNums = true;
			texte.text = "startingCodeIntro()";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showWantedResolution(int chargeurState)
	{
		// showScanographeClose, vidangeDesCentres and clearTexte also match code 8, so the label
		// shown depends on which of them is called.
		if (chargeurState == 8)
		{
			stopNums = true;
			texte.text = "wantedResolutionY";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showScanographeClose(int chargeurState)
	{
		if (chargeurState == 8)
		{
			stopNums = true;
			texte.text = "scanographeClose";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void vidangeDesCentres(int chargeurState) {
		if (chargeurState == 8)
		{
			stopNums = false;
			texte.text = "cy";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void clearTexte(int chargeurState)
	{
		if (chargeurState == 8)
		{
			stopNums = false;
			texte.text = " ";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	public void showObstacleWarning(int chargeurState)
	{
		if (chargeurState == 7)
		{
			stopNums = false;
			texte.text = "Less than 2 vertices in an obstacle";
		}
		else
		{
			GameScene.callFromChargeurAnm(chargeurState);
		}
	}

	/// <summary>
	/// These parameterless helpers only flip stopNums: the first three freeze the display, and the
	/// rest let Update resume.
	/// </summary>
	void gotB(){
		stopNums = true;
	}

	void holdNums() {
		stopNums = true;;
	}

	void lookChargeur() {
		stopNums = true;;
	}

	void lecToT() {
		stopNums = false;;
	}

	void releaseNums() {
		stopNums = false;;
	}

	void resumeNums() {
		stopNums = false;;
	}

	void restartNums() {
		stopNums = false;;
	}
	void getT() {
		stopNums = false;
	}
	void LecToT() {
		stopNums=false;
	}
	/// <summary>
	/// Clearing the flag means a re-enabled loader shows running numbers again, even if it was
	/// frozen when it was disabled.
	/// </summary>
	void OnDisable(){
		stopNums = false;

	}
}
