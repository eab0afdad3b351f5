/*
 * Shows a modal message box whose text and buttons depend on a TypePopup value, and disables the
 * first-person controller while it is open unless the interface camera is used. Appear fills the
 * texts and plays the opening animation; Confirm and Cancel act by type and call Disappear;
 * DisappearEnd deactivates the object. CursorVisibility.Check follows each visibility change.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Popup : MonoBehaviour {

	public Text TXT;
	public Animator animator;
	public bool activated;
	public TypePopup typePopup;
	public GameObject buttonCancel;
	public Text TXTbtn1;
	public Text TXTbtn2;
	bool disableInteraction = false;

	public void Appear(TypePopup newTypePopup=TypePopup.nothing,bool hasCancel=false,string overrideText="")
	{
		if(!VarG.useInterfaceCam) RealWorldStage.instance.realPlayer_fpsController.enabled=false;
		typePopup=newTypePopup;
		switch (typePopup)
		{
			case TypePopup.impossibleInfo:
				TXT.text=MSG.getWord("indispoVersion");
				TXTbtn1.text="ok";
			break;
            
			case TypePopup.earthAttackMin:
				TXT.text=MSG.getWord("earthAttackMinimum");
				TXTbtn1.text="ok";
			break;
            
			case TypePopup.quitConfirm:
				// quitConfirm always shows the cancel button, whatever hasCancel was passed.
				hasCancel=true;
				TXT.text=MSG.getWord("quitConfirm");
				TXTbtn1.text=MSG.getWord("oui");
				TXTbtn2.text=MSG.getWord("non");
			break;
		}

		// An empty overrideText keeps the type's text; any other value replaces it.
		if(overrideText!=string.Empty) TXT.text=overrideText;
		buttonCancel.SetActive(hasCancel);
		// A repeat call while shown only refreshes texts and the cancel button, without replaying
		// the animation.
		if(activated==false)
		{
			gameObject.SetActive(true);

			animator.Play("popup_appear");
			activated=true;
		}
		CursorVisibility.Check();
		disableInteraction=false;

	}

	public void DisappearEnd()
	{
		gameObject.SetActive(false);
		CursorVisibility.Check();
	}

	public void Cancel()
	{
		if(disableInteraction)return;
		switch (typePopup) {

			// Only quitConfirm reacts to Cancel; other types ignore it.
			case TypePopup.quitConfirm:
				Disappear();
			break;
            
		}
	}
    public void Disappear()
    {
        // The guard stops a second call from replaying the animation or re-enabling the
        // controller.
        if (activated)
        {
            animator.Play("popup_disappear");
            activated = false;

            if(!VarG.useInterfaceCam) RealWorldStage.instance.realPlayer_fpsController.enabled=true;
        }
        CursorVisibility.Check();
    }

    void ActivatedTrue()
	{
		activated=true;
	}
	void ActivatedFalse()
	{
		activated=false;
	}
	void Awake()
	{
		activated=false;
	}

		public void Confirm()
		{
		if(disableInteraction) return;
				switch (typePopup) {

					case TypePopup.quitConfirm:
						VarG.quitterJeu ();
						Disappear ();
					break;
                
					// Every other type just closes the popup.
					default:
						Disappear ();
					break;
                
				}
		}
}
