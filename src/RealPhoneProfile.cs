/*
 * Shows a LyokoGuerrier's state on a panel as status text, text and phone-icon colour, and a cross
 * over the profile, refreshed every frame. Setup binds a fighter and shows the panel; raz unbinds
 * it and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealPhoneProfile : MonoBehaviour {
    public Text status;
    public Image profileIcon;
    public Image phoneIcon;
    public LyokoGuerrier lg;

    public GameObject profileCross;
    public GameObject phoneCross;

    /// <summary>
    /// Static, so every panel shares one palette.
    /// </summary>
    public static Color32 virtTextColor;
    public static Color32 unknowTextColor;
    public static Color32 realWorldTextColor;
    public static Color32 koTextColor;

    private void Update()
    {

        if (lg != null)
        {
            if (lg.isVirt())
            {
                status.text = MSG.getWord("virt");
                status.color = phoneIcon.color = virtTextColor;
            }

            if (!lg.isVirt())
            {
                status.text = "unknown";

                status.color = phoneIcon.color = realWorldTextColor;
            }

            // Checked last, so a lost fighter overrides whichever text and colour the branches
            // above set; a virtualized but lost fighter shows "lost".
            if (lg.isPerdu())
            {
                status.text = "lost";
                profileCross.SetActive(true);
                status.color = phoneIcon.color = koTextColor;
            }
            else
            {
                profileCross.SetActive(false);
            }
        }
    }

    public void Setup(LyokoGuerrier _lg)
    {
        lg = _lg;
        gameObject.SetActive(true);
        phoneCross.SetActive(false);
        profileCross.SetActive(false);
    }

    public void raz()
    {
        // With lg null, Update does nothing.
        lg = null;
        gameObject.SetActive(false);
    }
}
