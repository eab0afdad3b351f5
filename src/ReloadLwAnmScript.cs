/*
 * Plays a reload window's animation feedback: it sets the static Instance in Awake, and the close
 * and sound callbacks act on ActionsF.reloadLw only once that has happened. Update shows a counter
 * rising by 111 each time FLA reports reached, but only after startEnumeration has reset the
 * counter and started FLA, until stopEnumeration stops it. SetLw picks the card's colour and icon
 * from a name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReloadLwAnmScript : MonoBehaviour
{

	public Texture tex1;
	public Texture tex2;
	public MeshRenderer mr;


	public Text ammoValueTextField;

	public MainTimer FLA = new MainTimer(2f);
	public int nbINT;

    public Image card;
    public Image cardIcon;
    [Header("colors")]
    public Color32 CardColor_Odd;
    public Color32 CardColor_Aelita;
    public Color32 CardColor_Ulrich;
    public Color32 CardColor_Yumi;
    public Color32 CardColor_William;
    [Header("icons")]
    public Sprite CardIcon_Odd;
    public Sprite CardIcon_Aelita;
    public Sprite CardIcon_Ulrich;
    public Sprite CardIcon_Yumi;
    public Sprite CardIcon_William;


	public static ReloadLwAnmScript Instance;

    void Awake() { Instance = this; }

	public void callEndAnim()
	{
		if (Instance != null)
			ActionsF.reloadLw.fermer();
	}

	public void callSoundLyokoGuideBipAnm()
	{
		if (Instance != null)
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonLyokoGuideBip);
	}

	public void callSoundHandAnm()
	{
		if (Instance != null)
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonReload);
	}

	public void callSoundChargeAnm()
	{
		if (Instance != null)
			ActionsF.reloadLw.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonReloadCharge);
	}

	public void setMat1()
	{
		// sharedMaterial edits the material asset itself, so every renderer using it shows the new
		// texture.
		mr.sharedMaterial.mainTexture= tex1;
	}

	public void setMat2()
	{
		mr.sharedMaterial.mainTexture= tex2;
	}




	public void addAP_toODD()
	{
		// The point is added only while VarG.odd reports isVirt.
		if (VarG.odd.isVirt ())
			VarG.odd.GetGuide().ajouterAP(1);
	}

	public void Update()
	{
		
		if (FLA.incrementReach() && ammoValueTextField != null)
		{
			// The number is zero-padded to six digits, so the display goes 000000, 000111, 000222.
			ammoValueTextField.text = string.Format ("{0:000000}", nbINT);
			nbINT+=111;
		}
	}


	public void startEnumeration()
	{
		// Resetting here restarts the display at 000000 on each run.
		nbINT = 0;
		FLA.Start();
	}
	

	public void stopEnumeration()
	{
		FLA.Stop();
	}


    public void SetLw(string a)
    {
        // ToLower makes the match case-insensitive. A name matching no case leaves the card
        // unchanged.
        switch (a.ToLower())
        {
            case "odd":
                Setup(CardColor_Odd, CardIcon_Odd);
                break;
            case "ulrich":
                Setup(CardColor_Ulrich, CardIcon_Ulrich);
                break;
            case "yumi":
                Setup(CardColor_Yumi, CardIcon_Yumi);
                break;
            case "aelita":
                Setup(CardColor_Aelita, CardIcon_Aelita);
                break;
            case "william":
                Setup(CardColor_William, CardIcon_William);
                break;

        }
    }

    public void Setup(Color32 cardColor, Sprite _cardIcon)
    {
        card.color = cardColor;
        // overrideSprite is drawn in place of the Image's assigned sprite without replacing it.
        cardIcon.overrideSprite = _cardIcon;
    }
}
