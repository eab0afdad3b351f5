/*
 * On a left click, casts a ray from this object's camera through the mouse position and sends
 * OnMouseDown to whatever collider it hits first, unless that collider's RaycastForwarder reports
 * it can forward.
 */
using Pathfinding;
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class CamTrick : MonoBehaviour {

    public Camera cam;

    void Start () {
    }

    void Update () {
        if (Input.GetMouseButtonDown(0))  
        {
            RecursiveRaycast(GetComponent<Camera>(), Input.mousePosition);  
        }
    }

    void RecursiveRaycast(Camera cam, Vector3 mousePosition) 
    {  
            Ray ray = cam.ScreenPointToRay(mousePosition);  
            RaycastHit hit = new RaycastHit();  
                         //以使用射線偵測是否有任何產生碰撞的物件  
            if (Physics.Raycast(ray, out hit))  
            {
                        RaycastForwarder forwarder = hit.collider.GetComponent< RaycastForwarder>();  
                        // If a forwarder exists and CanForward returns true, the click ends here
                        // and nothing is logged or sent.
                        if (forwarder != null && forwarder.CanForward())  
                        {  
                                return;  
                        }  
                        Debug.Log("hit"+hit);
                        // DontRequireReceiver avoids an error when the hit object has no
                        // OnMouseDown handler.
                        hit.transform.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);  
            }      
    } 
}
