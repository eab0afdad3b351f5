/*
 * Shows a marker that restarts its animation when enabled. While the virtual map is visible, setup
 * has ended and the game is not paused, it faces the strategy camera, grows with distance and
 * turns its sound down with distance; blipSON plays that sound under the same checks.
 */
using UnityEngine;

public class ChuteBlipFX : MonoBehaviour {
    /// <summary>
    /// Starts far off so the first check almost surely updates scale and volume.
    /// </summary>
    float previousDistance = 999f;
    public AudioSource ad;

    void OnEnable()
    {
        GetComponent<Animator>().Play("fx_BlipChute", -1, 0);
    }

    void Update()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
            if (distance != previousDistance)
            {
                // For example, a distance of 40 gives 2.5, while 10 gives 1.0, which is raised to
                // the 1.5 floor.
                float newScale = distance * 0.05f + 0.5f;
                if (newScale < 1.5f)
                    newScale = 1.5f;
                transform.localScale = new Vector3(newScale, newScale, newScale);
                if (distance < 600f)
                    ad.volume = 1f - distance / 600f - 0.1f;
                else
                    ad.volume = 0f;
                previousDistance = distance;
            }
        }
    }

    public void blipSON()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
}
