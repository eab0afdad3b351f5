/*
 * Each particle adds itself to the shared Marabounta list and count on Start, moves under the
 * scene object named "Marabounta", and grows pc from zero to scale 5 over one second.
 */
using DG.Tweening;
using UnityEngine;

public class MarabountaParticle: MonoBehaviour
{
	public bool isInZone;

	public bool hasInstantiate;

	public bool alreadyTested;

	public GameObject pc;
    public void Colorer(int type)
    {
        if (type == 0)
        {
        }
        else if (type == 1)
        {
        }
    }
    private void Start()
    {
        Marabounta.liste.Add(this);
        Marabounta.nbTotal++;
        base.transform.SetParent(GameObject.Find("Marabounta").transform);
        ShortcutExtensions.DOScale(pc.transform, 5, 1);
    }
    private void Awake()
    {
        // Awake runs before Start, so the scale tween begins from zero.
        pc.transform.localScale = Vector3.zero;
    }
}
