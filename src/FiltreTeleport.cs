/*
 * Fades a teleport overlay in over half a second when shown; when hidden, it waits one second,
 * fades out over one second, then deactivates its GameObject.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FiltreTeleport : MonoBehaviour
{
    public FiltreTeleport()
    {
    }
    public void Display(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("WAIT ENDED " + endMessage);
            // Invoke finds GoOut by its name string, so renaming that method would stop the
            // overlay from hiding.
            Invoke("GoOut", 1f);
            return;
        }
        // Alpha is reset before activating so the fade-in starts from fully transparent.
        canvasGroup.alpha = 0f;
        base.gameObject.SetActive(value: true);
        ShortcutExtensions46.DOFade(canvasGroup, 1f, 0.5f);
    }
    public CanvasGroup canvasGroup;
    public Image container;
    public void GoOut()
    {
        ShortcutExtensions46.DOFade(canvasGroup, 0f, 1f).OnComplete(delegate
        {
            base.gameObject.SetActive(value: false);
        });
    }
}
