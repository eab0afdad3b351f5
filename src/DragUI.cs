/*
 * Lets a panel be dragged with the mouse: a press records its distance from the main camera and
 * tells the Fenetre component on the same object, then each frame it follows the cursor until
 * release.
 */
using UnityEngine;

public class DragUI : MonoBehaviour {
	private bool dragging = false;
	private float distance;
	CursorLockMode wantedMode;
	
	void OnMouseDown(){
		// Distance is measured in 3D, from the camera to the panel.
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		dragging = true;
		SetCursorState();
		GetComponent<Fenetre>().startDragging();
	}
	
	void OnMouseUp(){
		dragging = false;
		SetCursorState();
		GetComponent<Fenetre>().stopDragging();
	}

	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{
		wantedMode = CursorLockMode.None;
		SetCursorState();

	}

	void SetCursorState()
	{
		Cursor.visible = CursorLockMode.Locked != wantedMode;
	}
	
	void Update(){
		if(dragging){
			Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Reusing the press-time distance keeps the panel on a sphere around the camera, not a
			// flat plane.
			Vector3 rayPoint = mouseRay.GetPoint(distance);
			transform.position = rayPoint;
		}
	}
}
