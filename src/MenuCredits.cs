/*
 * Holds UI Text references, set through the Inspector, for each credits section; the class has no
 * logic of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour
{
    public Text createdBy;
    public Text basedOn;
    public Text thanksBeta;
    public Text thanksTranslators;
    public Text thanksAnonymous;
    public Text thanksSpecial;
    public Text thanksSpecialContent;
    public Text voiceBy;

}
