/*
 * Caches the RtsCamera on the same GameObject at start, and disables this component when there is
 * none.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/RtsCamera-RtsEffectsUpdater")]
public class RtsEffectsUpdater : MonoBehaviour
{
    private RtsCamera _ohCam;

    private void Start()
    {
        this._ohCam = base.GetComponent<RtsCamera>();
        if (this._ohCam == null)
        {
            // Unity stops calling Update on a disabled component.
            base.enabled = false;
        }
    }

    private void Update()
    {
        if (this._ohCam == null)
        {
            return;
        }
    }
}
