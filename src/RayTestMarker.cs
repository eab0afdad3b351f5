/*
 * Tints this object's material red at start, then steps it to the next colour each time the object
 * is touched.
 */
using UnityEngine;

public class RayTestMarker: BaseObject {
	private Color[] _colours = { Color.red, Color.yellow, Color.green};
	private int _idx;
	private Material _material;

	protected override void CustomStart () {
		base.CustomStart ();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}

	protected override void CustomUpdate ()
    {
        base.CustomUpdate();
        if (ClickAndTouchDetective.Instance.WasObjectTouched(_gameObject))
        {
            // Wraps the index back to zero after the last entry, so a touch on green returns to
            // red.
            if (++_idx == _colours.Length) _idx = 0;
            _material.color = _colours[_idx];
        }
    }

}
