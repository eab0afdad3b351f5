/*
 * Keeps a marker on a tracked element each frame: it is parented under the strategic camera,
 * placed on the element (raised for towers), optionally turned toward the camera, joined to it by
 * a line and scaled with camera distance. SetPoint switches the target with a sound, and desaff
 * hides the marker and clears it.
 */
using UnityEngine;
using DG.Tweening;

public class CibleOver : MonoBehaviour
{
    public LineRenderer line;
    public LyokoElement linkedPoint;
    private Camera cameraLink;
    /// <summary>
    /// Lift applied only to tower elements, so the marker sits above them.
    /// </summary>
    private static Vector3 offsetTower = new Vector3(0, 10, 0);
    public bool lookAtCamera = true;
    // Use this for initialization
    void Start()
    {
        // Update relies on this lookup, so an object named RTCam_Strategic must exist.
        cameraLink = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
    }
    // Update is called once per frame
    void Update()
    {
        if (linkedPoint != null)
        {
            if (gameObject.transform.parent != cameraLink.transform.parent)
            {
                gameObject.transform.SetParent(cameraLink.transform);
            }
            if (linkedPoint.elementType == ElementTypes.Tour)
            {
                gameObject.transform.position = linkedPoint.transform.position + offsetTower;
            }
            else
            {
                gameObject.transform.position = linkedPoint.transform.position;
            }
            if (lookAtCamera)
            {
                gameObject.transform.LookAt(cameraLink.transform);
            }
            if (line && line.enabled)
            {
                line.GetComponent<LineRenderer>().SetPosition(0, transform.position);
                line.GetComponent<LineRenderer>().SetPosition(1, linkedPoint.transform.position);
            }
            float dist = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
            // Distance 10 gives 0.9, clamped to 1; distance 50 gives 2.5, so markers grow when far
            // but never shrink below unit size.
            float scale = dist * 0.04f + 0.5f;
            if (scale < 1f)
            {
                scale = 1f;
            }
            transform.localScale = new Vector3(scale, scale, 1f);
        }
    }
    public void desaff(LyokoElement _le = null)
    {
        // A null argument always hides; otherwise only a call naming the current target does.
        if (_le == null || linkedPoint == _le)
        {
            gameObject.SetActive(false);
            linkedPoint = null;
        }
    }
    public void SetPoint(LyokoElement _le)
    {
        if (_le != null)
        {
            // Re-selecting the same element does nothing, so the sound is not replayed.
            if (linkedPoint != _le)
            {
                gameObject.SetActive(false);
                // Zero scale hides the marker until the next Update recomputes it.
                transform.localScale = new Vector3(0f, 0f, 0f);
                linkedPoint = _le;
                ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCibleOver);
                gameObject.SetActive(true);
            }
        }
    }
}
