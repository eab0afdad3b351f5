/*
 * Plays the animators one entry per call. callNextLink plays links, and once they run out it hands
 * each call to callNextObj for objects. Both advance shared indices only while
 * logicAction.IsOpen(false) holds, and start resets the indices.
 */
using UnityEngine;
using System.Collections.Generic;

public class FInhibiteursPrefab : FContentPrefab {
	public List<Animator> groupesObj;
	public List<Animator> groupesLink;
	public GameObject ensemble;
	public static bool alreadyUnlocked = false;
	public string animType = "Init";
	public int indexCurrentObj, indexCurrentLink;
	//=======
	public void start(string a, bool SETalreadyUnlocked = false){
		indexCurrentObj=0;
		indexCurrentLink=0;
		animType=a;
		// Static, so every instance shares this value and the latest start call sets it.
		alreadyUnlocked=SETalreadyUnlocked;
		callNextLink();}

	public void callNextLink(){
		if(logicAction.IsOpen(false)){
			if(indexCurrentLink>=groupesLink.Count){callNextObj();}
			else{
				if(groupesLink[indexCurrentLink]!=null){groupesLink[indexCurrentLink].Play("inhibitorLink"+animType);}
				// Null entries are skipped but still use up an index.
				indexCurrentLink++;}}}
	
	public void callNextObj(){
		if(logicAction.IsOpen(false)&&indexCurrentObj<groupesObj.Count){
			if(groupesObj[indexCurrentObj]!=null){groupesObj[indexCurrentObj].Play("inhibitorObj"+animType);}
			indexCurrentObj++;}}
	public void callEndObj(){
		if(alreadyUnlocked==false){
			// Runs only after every object has been played in Unlock mode.
			if(indexCurrentObj>=groupesObj.Count&&animType=="Unlock")
				ActionsF.inhibiteurs.unlockEnd();}}
}
