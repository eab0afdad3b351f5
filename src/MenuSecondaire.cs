/*
 * Shows and hides a UI panel by tweening its image fill and anchored x together over
 * ActionsComCarte.menuAnimSpeed, or by setting the end values instantly.
 */
using DG.Tweening;
using UnityEngine;

public class MenuSecondaire : MonoBehaviour
{
	public void affichage(bool withAnim = true)
	{
        gameObject.SetActive(true);
        // Snapping to x 133 first makes the slide always cover 210 units left, to x -77.
        if (withAnim)
		    GetComponent<RectTransform>().anchoredPosition = new Vector2(133f, -46f);
        if (withAnim)
            GetComponent<UnityEngine.UI.Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
        if (withAnim)
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(-77f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        if (!withAnim)
            GetComponent<UnityEngine.UI.Image>().fillAmount = 1f;
        if (!withAnim)
            GetComponent<RectTransform>().anchoredPosition = new Vector2(-77f, -46f);
	}

	public void desaffichage(bool withAnim = true)
	{
        // The animated path leaves the object active at fill 0 and x 133; only the instant path
        // deactivates it, without moving it.
        if (withAnim)
            gameObject.SetActive(true);
        if (withAnim)
            GetComponent<UnityEngine.UI.Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
        if (withAnim)
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(133f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        if (!withAnim)
            GetComponent<UnityEngine.UI.Image>().fillAmount = 0f;
        if (!withAnim)
            gameObject.SetActive(false);
	}
}
