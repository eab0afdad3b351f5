/*
 * Serializable settings for a transform chain from firstTransform to lastTransform: public tuning
 * values are editable in the inspector, while internal fields hold other values.
 */
using UnityEngine;

[System.Serializable]
public class BendingSegment
{
	public Transform firstTransform;
	public Transform lastTransform;
	public float bendingMultiplier=0.6f;
	public float maxAngleDifference=30.0f;
	public float maxBendingAngle=80.0f;
	public float responsiveness=5.0f;
	public float thresholdAngleDifference;
	
	/// <summary>
	/// Unity does not serialize these internal fields, so they reset to type defaults whenever the
	/// object is loaded.
	/// </summary>
	internal float angleH;
	internal float angleV;
	internal Vector3 dirUp;
	internal Vector3 referenceLookDir;
	internal Vector3 referenceUpDir;
	
	internal int chainLength;
	internal Quaternion[] origRotations;
}
