using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class XanaSigle : MonoBehaviour {
    public Image image;

    private void Start() {
        // Restarts the named state from normalized time 0; layer -1 lets the Animator pick the
        // layer that holds that state.
        GetComponent<Animator>().Play("xanaSigleAnmSize",-1,0f);
    }
    public void Afficher(bool direct = false) {
        Debug.Log("affichage");
        // Skipped when already shown, so repeated calls do not restart the tweens.
        if(!gameObject.activeSelf) {
            gameObject.SetActive(true);
            if(direct) {
                gameObject.transform.localScale = new Vector2(1f,1f);
                image.DOFade(1f,0f);
            } else {
                // Grows from 0.75 to full scale while fading to opaque over one second.
                gameObject.transform.localScale = new Vector2(0.75f,0.75f);
                image.DOFade(1f,1f);
                gameObject.transform.DOScale(1f,1f).OnComplete(() => {End2();});
            }
        }
    }
    public void Effacer(bool direct = false) {
        if(gameObject.activeSelf) {
            if(direct) {
                gameObject.transform.localScale = new Vector2(0.75f,0.75f);
                image.DOFade(0f,0f);
                gameObject.SetActive(false);
            } else {
                gameObject.transform.localScale = new Vector2(1f,1f);
                image.DOFade(0f,0.5f);
                // The object is deactivated only in End, after the half-second shrink to 0.75
                // finishes.
                gameObject.transform.DOScale(0.75f,0.5f).OnComplete(() => {End();});
            }
        }
    }

    void End() {
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Called when the show tween completes; it has no effect.
    /// </summary>
    void End2() { }
}
