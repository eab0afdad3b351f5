/*
 * Scrolls a texture's UV offset each frame on one of four renderer kinds, chosen by typeMat. Awake
 * caches only the component for that mode, so typeMat must match the attached component before
 * Awake runs. LateUpdate then advances the offset and applies it while VarG.modePause is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class Animated_MatUV : MonoBehaviour
{
    public modeMatUV typeMat;
    MeshRenderer mr;
    SpriteRenderer sp;
    Image i;
    RawImage ri;
    /// <summary>
    /// Size of the RawImage's starting uvRect, reused so scrolling moves the rect without resizing
    /// it.
    /// </summary>
    float ri_W;
    float ri_H;
	
    [Header("BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity")]
    public Vector2 uvAnimationRate = new Vector2(0f, 1f);
    public string textureName = "_MainTex";
	
    Vector2 uvOffset = Vector2.zero;

    void Awake()
    {
        switch (typeMat)
        {

            case modeMatUV.MeshRenderer:
                mr = GetComponent<MeshRenderer>();
                break;

            case modeMatUV.Image:	
                i = GetComponent<Image>();
                break;

            case modeMatUV.SpriteRenderer:
				sp = GetComponent<SpriteRenderer>();
                break;

            case modeMatUV.RawImage:
				ri = GetComponent<RawImage>();
                ri_W = ri.uvRect.width;
                ri_H = ri.uvRect.height;
                break;

        }

    }

    void LateUpdate()
    {

        if (!VarG.modePause)
        {
            // Added once per frame, not scaled by time, so scroll speed follows frame rate.
            uvOffset += uvAnimationRate;
            // With rate (0,1), y reaches 11 on the eleventh frame and resets to zero.
            if (uvOffset.x > 10.0f  ||  uvOffset.y > 10.0f) uvOffset = Vector2.zero;

			switch (typeMat){
				
			case modeMatUV.MeshRenderer:
				if(mr.enabled) mr.material.SetTextureOffset(textureName, uvOffset);
				break;
				
			case modeMatUV.Image:
				if(i.enabled) i.material.SetTextureOffset(textureName, uvOffset);
				break;
				
			case modeMatUV.SpriteRenderer:
				if(sp.enabled) sp.material.SetTextureOffset(textureName, uvOffset);
				break;
				
			case modeMatUV.RawImage:
				if(ri.enabled) {
					Debug.Log("setRI" + uvOffset.x );
					ri.uvRect = new Rect(uvOffset.x, uvOffset.y, ri_W, ri_H);	
				}
				break;
				
			}

        }
		
    }
}
