/*
 * Each frame, casts a ray from the main camera through the mouse, then reuses that hit's texture
 * coordinate as a viewport point on the texture camera for a second raycast.
 */
using UnityEngine;

public class TexCamHack : MonoBehaviour
{
    public Camera camMain;

    public Camera camTexture;

    // Update is called once per frame
    void Update()
	{
		RaycastHit hit = new RaycastHit();
		Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
		Debug.DrawRay(ray.origin, ray.direction * 1000, Color.grey, 1);
		if (Physics.Raycast(ray, out hit))
		{
			ray = camTexture.ViewportPointToRay(new Vector3(hit.textureCoord.x, hit.textureCoord.y, 0));
			Debug.DrawRay(ray.origin, ray.direction * 1000, Color.white, 1);
			GameObject firstHit = hit.transform.gameObject;
			firstHit.SetActive(false);
			if( Physics.Raycast(ray, out hit))
			{
				Debug.Log("hit " + hit.collider);
				hit.transform.gameObject.SetActive(false);
			}
			firstHit.SetActive(true);
		}
	}
}
