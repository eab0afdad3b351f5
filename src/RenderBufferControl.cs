/*
 * Sends every camera except finalRenderCam into one shared 1024x512 render texture while enabled,
 * and sets finalRenderCam to draw last. Each frame is passed to mat as its main texture. Disabling
 * clears every camera's target texture.
 */
using UnityEngine;

public class RenderBufferControl : BaseObject {
	public Material mat;
	public Camera finalRenderCam;
	
	RenderTexture _rTex;
	Camera _cam;
	
	void OnDisable (){
		Camera[] cams = Object.FindObjectsOfType(typeof(Camera)) as Camera[];

		for (int i = 0; i < cams.Length; i++) {
			cams[i].targetTexture = null;
		}
	}

	void OnEnable (){
		float aspect = Camera.main.aspect;

		_cam = GetComponent<Camera>();
		_rTex = new RenderTexture(1024, 512, 24);
		_rTex.isPowerOfTwo = false;
		_cam.targetTexture = _rTex;
		
		Camera[] cams = Object.FindObjectsOfType(typeof(Camera)) as Camera[];
		// Starting at -1 keeps finalRenderCam's depth at 0 or above. For example, cameras at
		// depths -1 and 2 give it depth 3.
		float depth = -1;
		for (int i = 0; i < cams.Length; i++) {
			if(cams[i] == finalRenderCam) continue;
			if(cams[i].depth > depth){
				depth = cams[i].depth;
			}
			cams[i].targetTexture = _rTex;
		}
		finalRenderCam.depth = depth+1;
		finalRenderCam.aspect = aspect;
	}

	void OnRenderImage (RenderTexture source, RenderTexture dest)
	{		
		// source is this camera's rendered frame.
		mat.mainTexture = source;		
	}	
}
