/*
 * Keeps one static list of subtitle banners and routes subtitle requests to them by voice name.
 * Each display method returns early when subtitles are off. Otherwise it splits the incoming name
 * on a separator character and asks a getSubtitleBanner variant for a banner. That lookup returns
 * the banner already bound to that voice, or else the first recyclable one. The display method
 * then hands the banner the full name and the first segment. Each stop method splits the same way
 * and calls recycleAfterFade on the first banner whose nomVoice matches. Start must run first to
 * point the shared bannersList at the scene's bannersOnLoad. Until then every lookup finds
 * nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only Start and the reset methods need an instance. Every other member is static and reads or
/// writes the shared bannersList.
/// </summary>
public class SubtitleManager : MonoBehaviour
{
    /// <summary>
    /// Takes the voice name before the first separator and recycles the banner showing it. The loop
    /// stops at the first match, so if two banners carry the same nomVoice only the earlier one in
    /// bannersList is recycled. No subtitle preference is checked here, so banners can be stopped
    /// even while subtitles are off.
    /// </summary>
    public static void stopSubtitleBannerAlt1(string _nameVoice) {
        // String.Split returns the whole string as element 0 when the separator is absent, so
        // indexing [0] never fails for a non-null name.
        _nameVoice = _nameVoice.Split('\uFFAA')[0];
        // Log a message to the console with the value of _name
        Debug.Log("Sprites/Default" + _nameVoice); 

        // Iterate through the banners in bannersList
        foreach (SubtitleBanner banner in bannersList) {
            // Check if the banner's nomVoice is the same as _name
            if (banner.nomVoice == _nameVoice) {
                // If it is, call the recycleAfterFade method on the banner
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Same steps as stopSubtitleBannerAlt1, with a different separator character.
    /// </summary>
    public static void stopSubtitleBannerAlt2(string _nameVoice) {
        _nameVoice = _nameVoice.Split('\uFFAE')[0];

        Debug.Log("sps_dnaPortrait_" + _nameVoice); 

        // Iterate through the banners in bannersList
        foreach (SubtitleBanner banner in bannersList)
        {
            // Check if the banner's nomVoice is the same as _name
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    // Start is called before the first frame update
    private void Start()
    {
        // Assigns the reference, not a copy, so bannersList and bannersOnLoad are the same List
        // afterwards. If several SubtitleManager instances exist, the one whose Start runs last
        // decides which list the static methods use.
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Points the shared list back at this instance's inspector list, again by reference.
    /// </summary>
    private void resetBannersAlt1()
    {
        bannersList = bannersOnLoad;
    }
    private void resetBannersAlt2()
    {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Same flow as display, but splitting on the character '6' and looking the banner up through
    /// getSubtitleBannerAlt3.
    /// </summary>
    public static void displayAlt1(string _subtitleName)
    {
        // A value of 0 means subtitles are disabled, and nothing is shown or logged.
        if (SavedPreferences.subtitles.currentValue == 0) return;
        // A null name is not equal to string.Empty, so it passes this check and the Split call
        // below throws NullReferenceException.
        if (_subtitleName != string.Empty)
        {
            // For example, "voice6line" splits into ["voice", "line"], and "voice" selects the
            // banner.
            List<string> _split = _subtitleName.Split('6').ToList();
            // A null result only happens when no banner has this voice and none is recyclable, or
            // when bannersList is still empty.
            SubtitleBanner banner = getSubtitleBannerAlt3(_split[0]);
            if (banner != null)
            {
                // The banner receives the unsplit name as its first argument and the first segment
                // as its voice name. Later stop calls match that segment against nomVoice.
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("x16");
            }
        }
        else
        {
            Debug.LogWarning("journaldecrypt");
        }
    }
    /// <summary>
    /// Same steps as the other stop methods. The separator here is a single character.
    /// </summary>
    public static void stopSubtitleBannerAlt3(string _nameVoice) {
        _nameVoice = _nameVoice.Split('\uFFEE')[0];
        Debug.Log("memoryWindowAppear" + _nameVoice);
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Cuts the name at the first '=' before matching. "a=b" is matched as "a".
    /// </summary>
    public static void stopSubtitleBannerAlt4(string _nameVoice) {
        _nameVoice = _nameVoice.Split('=')[0];
        Debug.Log("_DistanceY" + _nameVoice);
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Searches in two passes. The first pass returns a banner already bound to this voice, so
    /// repeated lines from one speaker reuse its banner. Only if none matches does the second pass
    /// return the first banner marked recyclable. Example: with banners [A(nomVoice "x", busy),
    /// B(recyclable)], asking for "x" returns A, and asking for "y" returns B.
    /// </summary>
    public static SubtitleBanner getSubtitleBanner(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            // The second operand is Unity's implicit bool conversion, which is false for a
            // destroyed object. It is evaluated only after recyclable is true.
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        // Reached when the list is empty or every banner is bound to another voice and not
        // recyclable. Callers log a warning in that case.
        return null;
    }
    private void resetBannersAlt3() {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner: matching voice first, then the first live
    /// recyclable banner, else null.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt1(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt2(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner. displayAlt1 uses it.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt3(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    public static void displayAlt2(string _subtitleName)
    {
        
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        if (_subtitleName != string.Empty)
        {
            // The banner is looked up by the first segment, the one passed on as its speaker. A
            // name without the separator is taken whole.
            List<string> _split = _subtitleName.Split('\uFF95').ToList();
            // getSubtitleBannerAlt1 uses the same voice-then-recyclable order as
            // getSubtitleBanner.
            SubtitleBanner banner = SubtitleManager.getSubtitleBannerAlt1(_split[0]);
            if (banner != null) {
            banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else {
                Debug.LogWarning("2DxFX/Standard/MetalFX");
            }
        }
        else
        {
            Debug.LogWarning("Testing, the group has toggled [");
        }
    }
    /// <summary>
    /// Same steps as the other stop methods. Only the first matching banner is recycled.
    /// </summary>
    public static void stopSubtitleBannerAlt5(string _nameVoice) {
        _nameVoice = _nameVoice.Split('\uFFB4')[0];

        Debug.Log("oui" + _nameVoice); 

        // Iterate through the banners in bannersList
        foreach (SubtitleBanner banner in bannersList)
        {
            // Check if the banner's nomVoice is the same as _name
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner. displayAlt6 uses it.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt4(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    public static void stopSubtitleBannerAlt6(string _nameVoice) {

        // Cuts the name at the first '@'. "name@2" is matched as "name".
        _nameVoice = _nameVoice.Split('@')[0];

        Debug.Log("Invalid Guid format : " + _nameVoice);

        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Same flow as display, with its own separator, using getSubtitleBannerAlt5 for the lookup.
    /// </summary>
    public static void displayAlt3(string _subtitleName) {
        if (SavedPreferences.subtitles.currentValue == 0) return;
        if (_subtitleName != string.Empty)
        {
            // Same order as above. The first segment picks the banner, and a missing separator
            // takes the name whole.
            List<string> _split = _subtitleName.Split('\u0012').ToList();
            SubtitleBanner banner = getSubtitleBannerAlt5(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("_TimeX");
            }
        }
        else
        {
            Debug.LogWarning("_NoiseTex");
        }
    }
    /// <summary>
    /// Public MonoBehaviour field, so Unity serializes it and it can be filled in the inspector.
    /// Start shares it as bannersList.
    /// </summary>
    public List<SubtitleBanner> bannersOnLoad = new List<SubtitleBanner>();
    /// <summary>
    /// Shared by every static method. It starts as an empty list, so before Start runs, lookups
    /// return null and stop calls match nothing.
    /// </summary>
    public static List<SubtitleBanner> bannersList = new List<SubtitleBanner>();
    /// <summary>
    /// Same reference reassignment as the other reset methods.
    /// </summary>
    private void resetBannersAlt4() {
        bannersList = bannersOnLoad;
    }
    public static void stopSubtitleBannerAlt7(string _nameVoice) {
        // Splits on 'k', so any 'k' in the voice name itself also cuts it. "monk_1" becomes "mon".
        _nameVoice = _nameVoice.Split('k')[0];
        Debug.Log("windowedModeToggle" + _nameVoice);
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    private void resetBannersAlt5() {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Counterpart of display. For "hero_3", the split on '_' gives "hero", and the first banner
    /// whose nomVoice is "hero" fades out and is recycled.
    /// </summary>
    public static void stopSubtitleBanner(string _nameVoice) {
        // We split the GUID and the timeline ID    
        _nameVoice = _nameVoice.Split('_')[0];
        Debug.Log("stopSubtitleBanner of " + _nameVoice);
        foreach (SubtitleBanner banner in bannersList)
        {
            // We find the banner that corresponds to the name and split it just in case
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Same flow as display, with its own separator, resolving the banner through
    /// getSubtitleBannerAlt1.
    /// </summary>
    public static void displayAlt4(string _subtitleName)
	{
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        if (_subtitleName != string.Empty)
        {
            // The first segment picks the banner and is passed on as its voice name.
            List<string> _split = _subtitleName.Split('\u0011').ToList();
            SubtitleBanner banner = getSubtitleBannerAlt1(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("camCity_district");
            }
        }
        else
        {
            Debug.LogWarning(" ");
        }
	}
    public static void stopSubtitleBannerAlt8(string _nameVoice) {
        // Splits on 'k' the same way as stopSubtitleBannerAlt7 before matching.
        _nameVoice = _nameVoice.Split('k')[0];
        Debug.Log("territoireVmap" + _nameVoice);

        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    private void resetBannersAlt6() {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner. displayAlt3 and displayAlt5 both use it.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt5(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    private void resetBannersAlt7() {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner. displayAlt8 uses it.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt6(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    /// <summary>
    /// Splits on '('. "guard(2)" selects the banner for "guard" and passes "guard(2)" as the text
    /// argument.
    /// </summary>
    public static void displayAlt5(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        if (_subtitleName != string.Empty)
        {
            List<string> _split = _subtitleName.Split('(').ToList();
            SubtitleBanner banner = getSubtitleBannerAlt5(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("\nError: ");
            }
        }
        else
        {
            Debug.LogWarning("{0} :: This tween's target is NULL, because the animation was created with a DOTween Pro version older than 0.9.255. To fix this, exit Play mode then simply select this object, and it will update automatically");
        }
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner. displayAlt7 uses it.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt7(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    private void resetBannersAlt8() {
        bannersList = bannersOnLoad;
    }
    /// <summary>
    /// Same steps as the other stop methods, with the split result kept in an array before taking
    /// element 0.
    /// </summary>
    public static void stopSubtitleBannerAlt9(string _nameVoice) {
        // The name is taken from the first segment, as display names the banner; an input without
        // the separator is taken whole.
        string[] _splitParts = _nameVoice.Split('\uFFC4');

        // Access the first part of the split string
        _nameVoice = _splitParts[0];
        Debug.Log("  " + _nameVoice);
        // We find the banner that corresponds to the name and split it just in case
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
    /// <summary>
    /// Same flow as display, with getSubtitleBannerAlt4 for the lookup.
    /// </summary>
    public static void displayAlt6(string _subtitleName) {
            if (SavedPreferences.subtitles.currentValue == 0)
                return;
            if (_subtitleName != string.Empty)
        {
            List<string> _split = _subtitleName.Split(new char[] {
                '\uFFCF'
            }).ToList();
            SubtitleBanner banner = getSubtitleBannerAlt4(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("tarentule");
            }
        }
        else
        {
            Debug.LogWarning("Height must be non-negative");
        }
    }
    /// <summary>
    /// Example: "hero_3" splits on '_' into ["hero", "3"]. getSubtitleBanner("hero") then returns
    /// hero's banner or a free one, and setTextAndAppear("hero_3", "hero") shows it.
    /// </summary>
    public static void display(string _subtitleName)
    {
        // If the subtitle is set to "off" in the game's options and we want to activate it
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        // When the subtitle name isn't empty
        if (_subtitleName != string.Empty)
        {
            // We split the GUID and the timeline ID             
            List<string> _split = _subtitleName.Split('_').ToList();
            // After this call the chosen banner is bound to "hero", so a later
            // stopSubtitleBanner("hero_3") finds the same banner.
            SubtitleBanner banner = SubtitleManager.getSubtitleBanner(_split[0]);
            // We find the banner that corresponds to the name and make it appear
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);

            }
            else
            {
                // No banner is free and none matches, so the line is dropped rather than queued.
                Debug.LogWarning("subtitleManager error : need a new banner");
            }
        }
        else
        {
            Debug.LogWarning("subtitleManager error : subtitleName is empty");
        }
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt8(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    public static void displayAlt7(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        if (_subtitleName != string.Empty)
        {
            // Splits on 'v', so a 'v' inside the voice name shortens the lookup key. "dave_1"
            // looks up "da".
            List<string> _split = _subtitleName.Split('v').ToList();

            SubtitleBanner banner = getSubtitleBannerAlt7(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("The path has an invalid state. Expected ");
            }
        }
        else
        {
            Debug.LogWarning("xana_");
        }
    }
    /// <summary>
    /// Same flow as display, with getSubtitleBannerAlt6 for the lookup.
    /// </summary>
    public static void displayAlt8(string _subtitleName) {
        if (SavedPreferences.subtitles.currentValue == 0)
            return;
        if (_subtitleName != string.Empty)
        {
            List<string> _split = _subtitleName.Split(new char[] {
                
                '\uFFFC'
            }).ToList();
            SubtitleBanner banner = getSubtitleBannerAlt6(_split[0]);
            if (banner != null)
            {
                banner.setTextAndAppear(_subtitleName, _split[0]);
            }
            else
            {
                Debug.LogWarning("10");
            }
        }
        else
        {
            Debug.LogWarning("callSUITE, currentTuto: ");
        }
    }
    /// <summary>
    /// Same two-pass search as getSubtitleBanner.
    /// </summary>
    public static SubtitleBanner getSubtitleBannerAlt9(string _nameVoice) {
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                return banner;
            }
        }
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.recyclable && banner)
            {
                return banner;
            }
        }
        return null;
    }
    /// <summary>
    /// Cuts at the first '?' and recycles the first banner with that voice name.
    /// </summary>
    public static void stopSubtitleBannerAlt10(string _nameVoice) {
        _nameVoice = _nameVoice.Split('?')[0];
        Debug.Log("Could not terminate pathfinding thread[" + _nameVoice);
        foreach (SubtitleBanner banner in bannersList)
        {
            if (banner.nomVoice == _nameVoice)
            {
                banner.recycleAfterFade();
                break;
            }
        }
    }
}
