/*
 * Wraps Unity's lifecycle callbacks so subclasses override Custom hooks instead of Awake, Start,
 * FixedUpdate, Update and LateUpdate. It also gives them helpers to set one position or rotation
 * axis and to turn smoothly toward a heading. Awake caches the transform, game object and starting
 * pose before calling CustomAwake, so those fields are ready in every later hook. Update runs
 * DrawDebug after CustomUpdate only while debugMode is on.
 */
using UnityEngine;

public class BaseObject : MonoBehaviour
{
    public bool debugMode;

    protected Transform _transform;
    protected GameObject _gameObject;
    protected Vector3 _initialPosition;
    protected Quaternion _initialRotation;

    /// <summary>
    /// Caching runs before CustomAwake, so overrides can already use _transform and the initial
    /// pose.
    /// </summary>
    private void Awake()
    {
        _transform = transform;
        _gameObject = gameObject;
        _initialPosition = _transform.position;
        _initialRotation = _transform.rotation;
        CustomAwake();
    }

    protected virtual void CustomAwake()
    {
    }

    private void Start()
    {
        CustomStart();
    }

    protected virtual void CustomStart()
    {
    }

    private void FixedUpdate()
    {
        CustomFixedUpdate();
    }

    protected virtual void CustomFixedUpdate()
    {
    }

    private void Update()
    {
        CustomUpdate();
        if (debugMode)
        {
            DrawDebug();
        }
    }

    protected virtual void CustomUpdate()
    {
    }

    protected virtual void DrawDebug()
    {
    }


    private void LateUpdate()
    {
        CustomLateUpdate();
    }

    protected virtual void CustomLateUpdate()
    {
    }

    public void SmartRotateTowardsHeading(
        Vector3 targetHeading
        , float strength
        , Vector3 up
    )
    {
        Quaternion targetRotation = Quaternion.LookRotation(
            targetHeading
            , up
        );

        // This is the frame-scaled lerp fraction, capped at 1 so a long frame snaps to the target
        // rather than overshooting. For example, strength 5 at 0.02 s gives 0.1 of the remaining
        // turn.
        var step = Mathf.Min(strength * Time.deltaTime, 1f);

        _transform.rotation = Quaternion.Lerp(
            _transform.rotation
            , targetRotation
            , step
        );
    }

    public void SetPositionZ(float newValue)
    {
        var position = _transform.position;
        position.z = newValue;
        _transform.position = position;
    }

    public void SetRotationX(float newValue)
    {
        // eulerAngles returns a copy, so the axis is edited and written back while the other axes
        // keep their current values.
        var rotation = _transform.eulerAngles;
        rotation.x = newValue;
        _transform.eulerAngles = rotation;
    }

    public void SetPositionY(float newValue)
    {
        var position = _transform.position;
        position.y = newValue;
        _transform.position = position;
    }

    public void SetPositionX(float newValue)
    {
        var position = _transform.position;
        position.x = newValue;
        _transform.position = position;
    }

    public void SetRotationY(float newValue)
    {
        var rotation = _transform.eulerAngles;
        rotation.y = newValue;
        _transform.eulerAngles = rotation;
    }

    public void SetRotationZ(float newValue)
    {
        var rotation = _transform.eulerAngles;
        rotation.z = newValue;
        _transform.eulerAngles = rotation;
    }
}
