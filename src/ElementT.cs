/*
 * Caches the object's collider and mesh renderer once at start, so later calls can turn off
 * collisions and fade the material out.
 */
using UnityEngine;
using DG.Tweening;

public class ElementT : MonoBehaviour {

	private Collider cl;
	private MeshRenderer meshRenderer;

	// Use this for initialization
	void Start () {
		cl = GetComponent<Collider> ();
		meshRenderer = GetComponent<MeshRenderer> ();

	}

	void kill(){
		if (cl)
			cl.enabled = false;
	}

    public void Detruire(bool direct = false)
    {
        if (meshRenderer == null) return;
	}

    void killSuite()
    {
        if (cl)
            cl.enabled = false;

		// DOTween animates the material's alpha to zero over three seconds.
		meshRenderer.material.DOFade(0f, 3f);
	}
}
