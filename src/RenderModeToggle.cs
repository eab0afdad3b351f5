/*
 * Draws an immediate-mode button near the bottom left that toggles the render buffer controller
 * and shows or hides the render plane group in step with it.
 */
using UnityEngine;

public class RenderModeToggle: BaseObject 
{
    public RenderBufferControl controller;
    public GameObject         renderPlaneGroup;

    private void OnGUI()
    {
        // add button near bottom of the screen
        var r = new Rect(25, Screen.height-75, 200, 50);

        // The label names the mode that a click will switch to.
        if (GUI.Button(r, controller.enabled ? "Switch to Normal" : "Switch to RenderTexture"))
        {
            if (controller.enabled)
            {
                controller.enabled = false;
                renderPlaneGroup.SetActive(false);
            }
            else
            {
                controller.enabled = true;
                renderPlaneGroup.SetActive(true);
            }
        }

    }

}
