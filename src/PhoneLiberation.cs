using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PhoneLiberation : MonoBehaviour
{
	public Image jauge;

	public Text blocageTXT;

	public Text liberationTXT;

	public GameObject blocJaugeTxt;

	public Text blocageInfoTXT;

	public Image portrait;

	public Image portraitAdd;

	private uint multiNext;

	private string suffix = "S3";

    /// <summary>
    /// Sprite-name suffix for the portraits: it stays "S3" unless Start switches it to "S4" when
    /// the current costume ID is 1.
    /// </summary>
    private void Start()
    {
        // The gauge starts hidden with only the info text shown, and Update swaps them once a
        // valid voice imitation starts filling the gauge.
        blocJaugeTxt.SetActive(value: false);
        blocageInfoTXT.gameObject.SetActive(value: true);
        blocageInfoTXT.text = MSG.getWord("blocageInfo");
        if (LyokoGuerrier.costumeID == 1)
        {
            suffix = "S4";
        }
        liberationTXT.text = MSG.getWord("liberation") + "...";
    }

    private void Update()
    {
        // The panel works only while there is an active call with a blocker; otherwise the else
        // branch deactivates this object.
        if (ActionsF.telephone.appelLG != null && ActionsF.telephone.appelLG.getBloqueur() != null)
        {
            // Blockers with a unique costume always use the "S3" portrait, whatever costume suffix
            // Start chose.
            if (ActionsF.telephone.appelLG.getBloqueur().uniqueCostume)
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
            }
            else
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
            }
            // Builds three lines: the base message, the blocker's translated name, and the block
            // reason in size-13 rich text.
            blocageTXT.text = MSG.getWord("blocageInfoBase") + "\n" + ActionsF.telephone.appelLG.getBloqueur().nomTraduit + "\n<size=13>[" + ActionsF.telephone.appelLG.getBloqueur().raisonBlocage + "]</size>";
            if (ActionsF.telephone.imitationVoix != null)
            {
                bool flag = false;
                // The imitated voice must counter this blocker. For the four voices checked below,
                // the call must also target one specific character. For example, the dunbar voice
                // counts only on a call to william.
                if (ActionsF.telephone.appelLG.getBloqueur().isAcontreVoix(ActionsF.telephone.imitationVoix))
                {
                    flag = true;
                    if (ActionsF.telephone.imitationVoix == VoixAppel.dunbar && ActionsF.telephone.appelLG != VarG.william)
                    {
                        flag = false;
                    }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.stern && ActionsF.telephone.appelLG != VarG.ulrich)
                    {
                        flag = false;
                    }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.dellarobbia && ActionsF.telephone.appelLG != VarG.odd)
                    {
                        flag = false;
                    }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.ishiyama && ActionsF.telephone.appelLG != VarG.yumi)
                    {
                        flag = false;
                    }
                    // Progress grows by deltaTime / 10 per frame, so 10 seconds of valid imitation
                    // take it from 0 to 1. At 60 fps that is about 0.0017 per frame.
                    if (flag && ActionsF.telephone.readyTofree)
                    {
                        ActionsF.telephone.appelLG.liberationProgress += Time.deltaTime / 10f;
                        // The counter runs 0 to 5 and plays the blip at 5 before resetting, so the
                        // blip sounds once every six frames of progress.
                        if (multiNext >= 5u)
                        {
                            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneLiberateBlip);
                            multiNext = 0u;
                        }
                        else
                        {
                            multiNext++;
                        }
                        blocJaugeTxt.SetActive(value: true);
                        blocageInfoTXT.gameObject.SetActive(value: false);
                        if (ActionsF.telephone.appelLG.liberationProgress >= 100f)
                        {
                            ActionsF.telephone.mVoix(false, false);
                        }
                    }
                }
            }
            else
            {
                // With no imitation at all, the gauge is hidden again. A wrong voice leaves the
                // display as it was.
                blocJaugeTxt.SetActive(value: false);
                blocageInfoTXT.gameObject.SetActive(value: true);
            }
            // Unblocking happens once progress reaches 1, whether or not an imitation is running
            // that frame.
            if (ActionsF.telephone.appelLG.liberationProgress >= 1f)
            {
                ActionsF.telephone.appelLG.Debloquer();
            }
        }
        else
        {
            base.gameObject.SetActive(value: false);
        }
        // After the object is deactivated above, isActiveAndEnabled is false, so the gauge stops
        // updating. Progress, usually between 0 and 1, maps directly to fillAmount.
        if (base.isActiveAndEnabled && ActionsF.telephone.appelLG != null)
        {
            jauge.fillAmount = ActionsF.telephone.appelLG.liberationProgress;
        }
    }
}
