/*
 * Shows one subtitle line with its speaker's name, then hides itself after a delay that depends on
 * the message length. setTextAndAppear fills the fields and either fades the banner in or shows
 * the text at once; displayTXT picks the delay and starts the textAppearEnd timer. When the timer
 * ends, recycleAfterFade fades the banner out and recycle deactivates it. Each instance adds
 * itself to the shared SubtitleManager.bannersList so it can be reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SubtitleBanner : MonoBehaviour {
	public CanvasGroup canvasObject;
	public Text textfield;
	public Text namefield;
	public bool isEnding;
	public float waitToEnd;
	private Coroutine currentCoroutine;

	public bool recyclable = true;
	public string nomVoice = string.Empty;
	public string messageToShow = string.Empty;

	public void Awake(){
		// The Contains check keeps a banner from being listed twice.
		if(!SubtitleManager.bannersList.Contains(this)){
			SubtitleManager.bannersList.Add(this);
		}//<-> if(!SubtitleManager.bannersList.Contains(this))
	}// <-> Awake()

	public void setTextAndAppear(string subtitleTxt, string subtitleName){

		// Killing the running fade also drops its OnComplete, so a pending recycle from a fade-out
		// will not hide the new message.
		this.canvasObject.DOKill();

		Debug.Log("setTextAndAppear : "+subtitleName+" : "+subtitleTxt);

		this.StopCoroutine(this.textAppearEnd());

		this.textfield.text = string.Empty;
		this.nomVoice=string.Empty;

		this.messageToShow = MSG.getSubtitle(subtitleTxt);
		this.nomVoice = subtitleName;
		string NameDisplay = LyokoGuerrier.getByName (this.nomVoice).nomTraduit;

		// Capitalises only the first letter, for example "abc" becomes "Abc".
		NameDisplay = NameDisplay.Substring (0, 1).ToUpper () + string.Empty + NameDisplay.Substring (1, NameDisplay.Length - 1);

		this.namefield.text = NameDisplay;

		this.gameObject.SetActive(true);

		// Recyclage direct d'une bulle terminée, on fait juste un apparition immédiate
		if(this.isEnding || this.recyclable){
			this.canvasObject.alpha = 0;
			this.recyclable = false;
			this.isEnding = false;
			this.canvasObject.DOFade(1, 0.25f).OnComplete(displayTXT);
		}else{
            this.recyclable = false;
            this.isEnding = false;
            this.displayTXT();
		}//<-> if(this.isEnding || this.recyclable)
	}//<->public void setTextAndAppear(string subtitleTxt, string subtitleName)

    public void displayTXT()
    {
        // Strict thresholds: 50 characters give 5 s, and exactly 80 characters give 8 s.
        if (this.messageToShow.Length > 80)
        {
            this.waitToEnd = 10f;
        }//<-> if (this.messageToShow.Length > 80)
        else
        {
            if (this.messageToShow.Length > 60)
            {
                this.waitToEnd = 8f;
            }//<-> if (this.messageToShow.Length > 60)
            else
            {
                if (this.messageToShow.Length > 40)
                {
                    this.waitToEnd = 5f;
                }//<-> if (this.messageToShow.Length > 40)
                else
                {
                    this.waitToEnd = 3.5f;
                }//<-> if (this.messageToShow.Length > 40)
            }//<-> if (this.messageToShow.Length > 60)
        }//<-> if (this.messageToShow.Length > 80)

        Debug.Log("waitToEnd " + this.waitToEnd);

        // The field was cleared in setTextAndAppear, so appending shows only this message.
        this.textfield.text += this.messageToShow;
        if (this.currentCoroutine != null)
        {
            this.StopCoroutine(this.currentCoroutine);
        }//<-> if (this.currentCoroutine != null)
        // Restarting the timer gives a replacing message its full display time.
        this.currentCoroutine = this.StartCoroutine(this.textAppearEnd());
    }//<-> public void displayTXT()

	public IEnumerator textAppearEnd () {
		yield return new WaitForSeconds (this.waitToEnd);
		if (this.currentCoroutine != null) {
			this.StopCoroutine (this.currentCoroutine);
		}//<-> if (this.currentCoroutine != null)
		// During a restart, or before all actions are loaded, the banner stays visible.
		if(!RAZ.restarting && ActionsF.allActionsLoaded){ this.recycleAfterFade(); }
	} //<-> textAppearEnd
	
	public void recycle(){

		if(this.currentCoroutine != null){
			this.StopCoroutine(this.currentCoroutine);
		}//<-> if(this.currentCoroutine != null)

		this.textfield.text = string.Empty;
		this.nomVoice=string.Empty;
		this.gameObject.SetActive(false);
		// Marking the banner recyclable makes the next message fade it in.
		this.recyclable = true;
		this.isEnding = false;
	}//<-> recycle

	public void recycleAfterFade(){

		// isEnding lets a message that arrives during this fade-out fade the banner back in from
		// 0.
		this.isEnding = true;
		this.canvasObject.DOKill();
		this.canvasObject.DOFade(0, 1).OnComplete(recycle);
	}//<-> public void recycleAfterFade()
}
