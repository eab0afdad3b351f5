/*
 * Tracks pointer state each frame: Update first resets the hit flag and advances the multi-click
 * timer, then, while a click or touch is active, casts a ray from the camera through ScreenCoords
 * that ignores the Shadow layer. The query methods read the hit stored for the current frame.
 */
using UnityEngine;

public class ClickAndTouchDetective : MonoBehaviour
{
    private static ClickAndTouchDetective _Instance;
    /// <summary>
    /// Reuses a component already in the scene, or else adds one to the main camera's object, so a
    /// main camera must exist at that point.
    /// </summary>
    public static ClickAndTouchDetective Instance
    {
        get
        {
            if (!_Instance) // If _Instance has not yet been assigned...
            {
                // First, try to find an existing instance in the scene.
                _Instance = (ClickAndTouchDetective)FindObjectOfType(typeof(ClickAndTouchDetective));
                if (!_Instance) // If not found, 
                    // ...add the component to the main camera.
                    _Instance = Camera.main.gameObject.AddComponent<ClickAndTouchDetective>();
            }
            return _Instance; // Return the instance.
        }
    }

    /// <summary>
    /// Seconds allowed between starts for them to count as one chain.
    /// </summary>
    private float _ClickChainTimeLimit = 0.3f;


    public bool HasResult { get; private set; }

    public bool ClickOrTouchStarted { get; private set; }

    public bool ClickOrTouchEnded { get; private set; }

    public bool ClickOrTouchActive { get; private set; }

    public int ClickChainCount { get; private set; }

    public Vector2 ScreenCoords { get; private set; }

    private RaycastHit _RayHitInfo = new RaycastHit();

    public RaycastHit RayHitInfo { get { return _RayHitInfo; } }


    private float _ClickChainTimer = 0f;
    private int _layerMask;
    private Camera _cam;
    private Ray ray;



    public bool IsTouchingObject(GameObject obj)
    {
        if (!HasResult)
        {
            return false;
        }
        // The HasResult check above ensures a hit was stored, so collider is set here.
        return (RayHitInfo.collider.gameObject == obj && ClickOrTouchActive);

    }

    public bool WasObjectTouched(GameObject obj)
    {
        if (!HasResult)
        {
            return false;
        }
        return (_RayHitInfo.collider.gameObject == obj && ClickOrTouchStarted);
    }

    public bool CheckSpecificLayer(int layer, out RaycastHit hitResult)
    {
        // The int is used as a layer mask, not a layer index, so layer 8 is passed as 1 << 8.
        return Physics.Raycast(_cam.ScreenPointToRay(ScreenCoords), out hitResult, Mathf.Infinity, layer);
    }


    void Awake()
    {
        _cam = GetComponent<Camera>();
    }




    void Update()
    {
        _CheckForInput();
        if (ClickOrTouchActive)
        {
            Debug.Log(ScreenCoords + "   aspect: " + _cam.aspect);

            ray = _cam.ScreenPointToRay(ScreenCoords);
            // Clears only the Shadow bit from the default mask.
            HasResult = Physics.Raycast(ray, out _RayHitInfo, Mathf.Infinity, Physics.DefaultRaycastLayers & ~(1 << LayerMask.NameToLayer("Shadow")));
        }


        if (HasResult)
        {
            Debug.DrawLine(transform.position, _RayHitInfo.point, Color.yellow);
        }
        else
        {
            Debug.DrawRay(transform.position, ray.direction * 1000, Color.yellow);
        }
    }


    void _CheckForInput()
    {
        // Cleared every frame, so a hit lasts only for the frame whose raycast found it.
        HasResult = false;
        _ClickChainTimer += Time.deltaTime;
        if (ClickOrTouchStarted)
        {
            // Starts at 0s and 0.2s give a count of 2; a third start at 0.6s comes 0.4s later, so
            // the count restarts at 1.
            if (_ClickChainTimer > _ClickChainTimeLimit)
                ClickChainCount = 1;
            else
                ClickChainCount += 1;

            _ClickChainTimer = 0f;
        }
    }
}
