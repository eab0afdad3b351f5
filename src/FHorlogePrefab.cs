/*
 * Drives a clock window from VarG.fictionalTime. Each frame, Update writes the digital time and
 * date, rotates the hour, minute and seconds hands, fills the alarm readout, and switches the
 * alarm animation between idle and end states when the alarm minute is reached. Click handlers
 * forward to ActionsF.horloge for setting or disabling the alarm, waiting and expanding the
 * window. The *_DESCR handlers show or hide either descrBox or descrBoxUp and fill it with a
 * sentence fetched by key from MSG.getSentence.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FHorlogePrefab : FContentPrefab {
	public RectTransform container;

	// LEFT TIME
	[SerializeField]
	public Text timeTXT;
	[SerializeField]
	public Animator alarmTimeAnimator;
	[SerializeField]
	public Text alarmTimeTXT;
	[SerializeField]
	public Text alarmTimeTXT_BG;

	/// <summary>
	/// Starts at midnight of year 1; Update reads only its hour, minute and second, so the date
	/// part has no effect.
	/// </summary>
	public DateTime alarmTime = new DateTime (1, 1, 1, 0, 0, 0);

	public List<ClockPortrait> clockPortraits   = new List<ClockPortrait>();
	public List<ClockDanger> dangerBlock   = new List<ClockDanger>();
	public List<ClockWaitProgram> programWait   = new List<ClockWaitProgram>();

	[SerializeField]
	public bool alarmEnabled;
	[SerializeField]
	public Image fxHighlight;

	// RIGHT TIME
	[SerializeField]
	public Text currentDate;

	[SerializeField]
	public Color bgTimer_red;
	[SerializeField]
	public Color bgTimer_orange;
	[SerializeField]
	public Color bgTimer_green;
	[SerializeField]
	public Color timer_red;
	[SerializeField]
	public Color timer_orange;
	[SerializeField]
	public Color timer_green;
	[SerializeField]
	public GameObject buttonScale;
	[SerializeField]
	public Transform hoursArrow;
	[SerializeField]
	public Transform minutesArrow;
	[SerializeField]
	public Transform secondsArrow;
	[SerializeField]
	public GameObject descrBox;
	[SerializeField]
	public GameObject descrBoxUp;
	[SerializeField]
	public Text descrTxt;
	[SerializeField]
	public Text descrTxtUp;

	/// <summary>
	/// Starts at 0 and is compared with the current second, so the seconds hand is re-rotated only
	/// when the second changes.
	/// </summary>
	private int previousSecondTick;

	/// <summary>
	/// Records whether crbTXT_end has been started, so Update calls Play once per transition
	/// instead of every frame.
	/// </summary>
	private bool isAlarmRed;

	/// <summary>
	/// 30 degrees per hour is 360 over 12, and 6 degrees per minute or second is 360 over 60. The
	/// hour hand moves only on whole hours, since minutes are not added to it.
	/// </summary>
	public const float hoursToDegrees = 30f;
	public const float minutesToDegrees = 6f;
	public const float secondsToDegrees = 6f;

	/// <summary>
	/// Each handler of this kind sets the box's text even when hiding it.
	/// </summary>
	public void DisplayWait_DESCR(bool onOff){
		descrBoxUp.SetActive (onOff);
		descrTxtUp.text = MSG.getSentence ("waitTimeDESCR");
	}

	public void DisplayAttack_DESCR(bool onOff){
		descrBox.SetActive (onOff);
		descrTxt.text = MSG.getSentence ("timeBeforeXanaAttacksDESCR");
	}

	public void DisplayRttpReboot_DESCR(bool onOff){
		descrBox.SetActive (onOff);
		descrTxt.text = MSG.getSentence ("timeBeforeRttpRebootDESCR");
	}

	public void DisplayVirt_DESCR(bool onOff){
		descrBox.SetActive (onOff);
		descrTxt.text = MSG.getSentence ("timeBeforeRevirtDESCR");
	}

	// IN NO-XB MODE

	public void DisplayClockTablet_DESCR(bool onOff){
		descrBoxUp.SetActive (onOff);
		descrTxtUp.text = MSG.getSentence ("clockAlertDESCR");
	}

	// Use this for initialization
	public void Start () {
		// Clearing the flag means the first frame whose minute matches the alarm starts the end
		// animation.
		isAlarmRed = false;
		descrBox.SetActive (false);
		descrBoxUp.SetActive (false);
	}

	public void DisableAlarmClick(){
		ActionsF.horloge.DisableAlarm (true);
	}

	/// <summary>
	/// The alarm field's entry, hours and minutes as "07:15".
	/// </summary>
	public void SetAlarmClick(string time){
		// "07:15" splits into 7 and 15. A third part such as seconds is ignored, a non-numeric
		// part makes int.Parse throw, and input without a colon fails when index 1 is read.
		string[] hm = time.Split (':');
		ActionsF.horloge.SetAlarmTime (int.Parse (hm [0]), int.Parse (hm [1]));
	}

	public void TempWaitButtonClick() {
		ActionsF.horloge.ClickAndWait ();
	}
	public void OnClickGoDown(){
		ActionsF.horloge.ExpandWindow(!ActionsF.horloge.isExpanded);
	}
	
	public void OnClickSmallerButton() {
		bool invertedStateOfIsExpanded = true;
		// The comparison yields the current value of isExpanded, so expanded true passes true,
		// unlike OnClickGoDown, which passes the opposite.
		ActionsF.horloge.ExpandWindow (ActionsF.horloge.isExpanded == invertedStateOfIsExpanded);
	}
	
	public void OnClickReroom() {
		ActionsF.horloge.reroom ();
	}

	public void OnClickGroom() {
		ActionsF.horloge.groom ();
	}

	public void OnClickShowSectorA() {
		ActionsF.horloge.ExpandWindow (!ActionsF.horloge.isExpanded);
	}

	public void OnClickLoupdeParasol() {
		ActionsF.horloge.ExpandWindow (!ActionsF.horloge.isExpanded);
	}

	public void Update(){
		// Hour 7, minute 5 and second 9 give "07:05:<size=50>09</size>", where the Unity rich-text
		// size tag shrinks the seconds.
		timeTXT.text = string.Format ("{0:00}:{1:00}:<size=50>{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second);

		// Rotations are negated because a positive z angle turns counterclockwise. Minute 15 gives
		// -90 + 90 = 0, and hour 15 gives -450 + 90 = -360, the same angle as hour 3.
		hoursArrow.localRotation = Quaternion.Euler (0, 0, VarG.fictionalTime.Hour * -hoursToDegrees + 90); 
		minutesArrow.localRotation = Quaternion.Euler (0, 0, VarG.fictionalTime.Minute * -minutesToDegrees + 90); 
		if (previousSecondTick != VarG.fictionalTime.Second) {
			secondsArrow.localRotation = Quaternion.Euler (0, 0, VarG.fictionalTime.Second * -secondsToDegrees + 90); 
			previousSecondTick = VarG.fictionalTime.Second;
		}

		// Writes day and month with two digits and the year with four, separated by dots.
		currentDate.text = string.Format ("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);

		if (!alarmEnabled) {
			alarmTimeTXT.text = "--:--:<size=50>--</size>";
		} else {
			alarmTimeTXT.text = string.Format ("{0:00}:{1:00}:<size=50>{2:00}</size>", alarmTime.Hour, alarmTime.Minute, alarmTime.Second);
		}
		// The background text always mirrors the foreground readout, placeholder included.
		alarmTimeTXT_BG.text = alarmTimeTXT.text;

		// While disabled, idle is replayed every frame and the flag is cleared, so re-enabling
		// during the matching minute starts the end animation again.
		if (!alarmEnabled) {
			alarmTimeAnimator.Play ("crbTXT_idle");
			isAlarmRed = false;
		} else {
			// The red state ends as soon as the alarm time in minutes since midnight no longer equals
			// the value from GetFictionalTime_TotalMinutesOver24. Only the alarm hour and minute are
			// compared, not its second.
			if (isAlarmRed && alarmTime.Hour * 60 + alarmTime.Minute != GameScene.GetFictionalTime_TotalMinutesOver24 ()) {
				alarmTimeAnimator.Play ("crbTXT_idle");
				isAlarmRed = false;
			}

			// For an alarm at 07:15 the value is 7 * 60 + 15 = 435, and the end animation starts
			// on the first frame where the compared value equals 435.
			if (!isAlarmRed && alarmTime.Hour * 60 + alarmTime.Minute == GameScene.GetFictionalTime_TotalMinutesOver24 ()) {
				alarmTimeAnimator.Play ("crbTXT_end");
				isAlarmRed = true;
			}
		}
	}

	/// <summary>
	/// Uses the same sentence key as DisplayClick_DESCR_up, but fills descrBox instead of
	/// descrBoxUp.
	/// </summary>
	public void DisplayClick_DESCR(bool onOff) {
		descrBox.SetActive(onOff);
		descrTxt.text = MSG.getSentence("timeBeforeRoomServiceDESCR");
	}
	public void DisplayClick_DESCR_up(bool onOff) {
		descrBoxUp.SetActive(onOff);
		descrTxtUp.text = MSG.getSentence("timeBeforeRoomServiceDESCR");
	}
	public void DisplayCamSpin_DESCR(bool onOff) {
		descrBoxUp.SetActive(onOff);
		descrTxtUp.text = MSG.getSentence("camSpinDESCR");
	}
	public void DisplayWraparound_DESCR(bool onOff) {
		descrBoxUp.SetActive(onOff);
		descrTxtUp.text = MSG.getSentence("wraparoundDESCR");
	}
	public void DisplayDangerAlert_DESCR(bool onOff) {
		descrBoxUp.SetActive(onOff);
		descrTxtUp.text = MSG.getSentence("activateVirtDESCR");
	}
	public void DisableAlarm_DESCR(bool onOff) {
		descrBoxUp.SetActive(onOff);
		descrTxtUp.text = MSG.getSentence("disableAlarmDESCR");
	}
	public void LoupdeParasol_DESCR(bool onOff) {
		descrBox.SetActive(onOff);
		descrTxt.text = MSG.getSentence("loupdeparasolDESCR");
	}
	public void OutputTo_DESCR(bool onOff) {
		descrBox.SetActive(onOff);
		descrTxt.text = MSG.getSentence("outputToDESCR");
	}
	public void SectorA_DESCR(bool onOff) {
		descrBox.SetActive(onOff);
		descrTxt.text = MSG.getSentence("towerTypeDESCR");
	}
	public void Smaller_DESCR(bool onOff) {
		descrBox.SetActive(onOff);
		descrTxt.text = MSG.getSentence("hidemoreDESCR");
	}
}
