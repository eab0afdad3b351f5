/*
 * Each frame, this turns mouse presses and hovers over one UI image into calls on 3D objects. It
 * casts a ray from the main camera onto the surface showing that image, then turns the hit's
 * texture coordinate into a viewport ray from a second camera. The second ray tries the tower
 * layer, then the trigger layer, then any layer, and forwards press, release, hover and exit calls
 * to the component it finds. Update sets the frame's press, release and double-click flags before
 * calling suite, and lastHit carries the hovered transform from one frame to the next.
 */
using UnityEngine;
using Pathfinding;

public class CamRaycast_3Dobject : MonoBehaviour {

	public Camera camMain;
    public Camera camTexture;
	private bool modeDown = false ;
	private bool modeUp = false ;
    public Transform lastHit;
    public LayerMask maskLayerTrigger;
    public LayerMask maskLayerTours;
    /// <summary>
    /// Static, so every instance shares one flag; suite passes it to the components it hits.
    /// </summary>
    public static bool isDoubleClick = false;
    private float doubleClickTime = 1.0f; // Temps en secondes pour détecter un double-clic
    // Référence au dernier clic
    private float lastClickTime = -10f;

    void Update () {
        // Vérifier le double clic pour Input.GetMouseButtonDown(0)
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            float timeSinceLastClick = Time.time - lastClickTime;

            // For example, clicks at 3.2 s and 3.9 s give 0.7 < 1.0, so the second one is a double
            // click.
            if (timeSinceLastClick < doubleClickTime)
            {
                isDoubleClick = true;
                // With the time reset to 0, a third quick click counts as a single click, unless
                // Time.time is still under 1 second.
                lastClickTime = 0f; // Réinitialiser après un double clic
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            // True only in the frame the button goes down, so a target gets one press call per
            // click.
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }

        // Both branches call suite, so the raycast runs every frame; hover and exit tracking
        // depend on this.
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = false;
            modeUp = true;
            suite();
        }
        else
        {
            modeUp = false;
            suite();
        }
    }

	void suite() {

        // If the pointer is not over the UI element named RawImageCarteVirtuelle, nothing is
        // processed, not even exit calls.
        var lastEventData = UnityEngine.EventSystems.EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic (-1);
        if ( lastEventData != null && lastEventData.pointerEnter != null && lastEventData.pointerEnter.name == "RawImageCarteVirtuelle" ) {

            RaycastHit hit;

            Ray ray = (this.camMain.ScreenPointToRay (Input.mousePosition));
            if (Physics.Raycast (ray, out hit, 2500f)) {
                // Texture coordinates run from 0 to 1, as viewport coordinates do, so the point
                // hit on the image maps to the same point in camTexture's view; (0.5, 0.5) is the
                // centre.
                ray = camTexture.ViewportPointToRay (hit.textureCoord);
                Debug.DrawRay (ray.origin, ray.direction * 2500f , Color.grey, 1f) ;
                // Towers are tried first, so a tower takes the click even when a trigger lies in
                // front of it.
                if (Physics.Raycast (ray , out hit, 2500f, maskLayerTours )) {
                    Debug.DrawRay (ray.origin, ray.direction * 2500f , Color.red, 1f) ;
                    if (modeDown) {
                        // Any object on the tower layer must carry a Tour component; otherwise
                        // this call throws.
                        hit.transform.GetComponent<Tour>().OnMouseDownRaycast(CamRaycast_3Dobject.isDoubleClick);
                    } else if (modeUp) {
                        hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                    }
                    if (lastHit != hit.transform) {
                        hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                    }
                    // The exit check must run before lastHit is overwritten, because it compares
                    // the new hit with the previous one.
                    this.mouseExitCheck(hit, false);
                    lastHit = hit.transform;
                }
                else if (Physics.Raycast (ray , out hit, 2500f, maskLayerTrigger)) {
                    // A trigger-layer object without a TriggerCollider still becomes lastHit, so
                    // later exits are measured from it.
                    if (hit.transform.GetComponent<TriggerCollider>() != null) {
                        Debug.DrawRay (ray.origin, ray.direction * 2500f , Color.green, 1f) ;
                        if (modeDown) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(CamRaycast_3Dobject.isDoubleClick);
                        } else if (modeUp) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                        }
                        if (lastHit != hit.transform) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                        }
                    }
                    this.mouseExitCheck(hit, false);
                    lastHit = hit.transform;
                }
                else if (Physics.Raycast (ray , out hit, 2500f)) {
                    Debug.DrawRay (ray.origin, ray.direction * 2500f , Color.blue, 1f) ;
                    if (hit.transform.GetComponent<TriggerCollider>() != null) {
                        Debug.DrawRay (ray.origin, ray.direction * 2500f , Color.green, 1f) ;
                        if (modeDown) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(CamRaycast_3Dobject.isDoubleClick);
                        } else if (modeUp) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                        }
                        if (lastHit != hit.transform) {
                            hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                        }
                    } else if (hit.transform.GetComponent<LyokoElement>() != null) {
                        if (modeDown) {
                            hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(CamRaycast_3Dobject.isDoubleClick);
                        } else if (modeUp) {
                            hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                        }
                        if (lastHit != hit.transform) {
                            hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                        }
                    }
                    // The easter egg reacts only to presses, and it is checked whether or not a
                    // trigger or element was found.
                    if ( hit.transform.GetComponent<EasterEgg3D>() != null && modeDown ) {
                        hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(CamRaycast_3Dobject.isDoubleClick);
                    }
                    this.mouseExitCheck(hit, false);
                    lastHit = hit.transform;
                }
                else {
                    this.mouseExitCheck(hit, true);
                }
            } else {
                // With nothing hit, hit.transform is null, so any previous hover gets its exit
                // call and lastHit is cleared.
                this.mouseExitCheck(hit, true);
            }

        }

	}

	/// <summary>
	/// Sends exit calls to lastHit when the hovered object has changed; kill decides whether
	/// lastHit is also cleared.
	/// </summary>
	void mouseExitCheck(RaycastHit hit, bool kill) {
        if (lastHit != null) {
            if (hit.transform == null || lastHit != hit.transform)
            {
                bool all_pass_killer = true;
                if (hit.transform != null) {
                    // A tower and its long-distance trigger count as one object, so moving between
                    // them fires no exit call.
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform) {
                        all_pass_killer = false;
                    }
                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform) {
                        all_pass_killer = false;
                    }
                }
                if (all_pass_killer) {
                    if (lastHit.GetComponent<LyokoElement>() != null) {
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                    }
                    if (lastHit.GetComponent<TriggerCollider>() != null) {
                        lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                    }
                    // Without kill, lastHit stays set, because the caller overwrites it right
                    // after this returns.
                    if (kill) {
                        lastHit = null;
                    }
                }
            }
        }
    }

}
