using UnityEngine;

public class UHD_CamControl : MonoBehaviour
{
    //our camera rotation target
    public Quaternion targetRotation;
    float targetRotationY = 0;
    float targetRotationX = 0;
    public Transform transformTarget;
    
    //sensitivity and smoothness of rotation
    public float rotationSpeed = 6f;
    public float smoothness = 0.85f;
    
    //clamp up and down rotation
    public bool doClamp = true;
    
    //is it updating the UHD camControl?
    public bool isUHD = true;
    
    //invert Y axis
    public bool invertY = true;
    
    void Start()
    {
        if(isUHD)
        {
            transformTarget = GameScene.Instance.camPivotVisuelLOAD.transform;
        }
        else
        {
            // Disabling stops Update, but the rest of Start still runs on the assigned
            // transformTarget.
            this.enabled = false;
        }
        
        // Seeds the targets from the current pose so the first frame does not snap the pivot to
        // zero.
        targetRotation = transformTarget.rotation;
        
        // Euler angles come back in 0..360, so a pitch of -30 reads as 330; DeltaAngle turns it
        // back into -30 for the clamp in Update.
        targetRotationY = transformTarget.localRotation.eulerAngles.y;
        targetRotationX = Mathf.DeltaAngle(0f, transformTarget.localRotation.eulerAngles.x);
    }
    
    void Update() 
    {
        
        if(!this.gameObject.activeSelf)
        {
            return;
        }

        
        
        if(Input.GetMouseButton(1))//right click rotate
        {
            if(invertY)
            {
                targetRotationX      -= Input.GetAxis("Mouse Y") * rotationSpeed;
                
            }
            else
            {
                targetRotationX      += Input.GetAxis("Mouse Y") * rotationSpeed;
                
            }
            
            targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
            
            if(doClamp)
            {
                // Pitch is kept between -60 and 20 degrees; yaw is left unbounded and keeps
                // accumulating.
                targetRotationX = Mathf.Clamp(targetRotationX, -60f, 20f);
            }
            
            targetRotation = Quaternion.Euler( targetRotationX, targetRotationY, 0 );
            
            if(isUHD)
            {
                Cursor.SetCursor(GameScene.cursorTextureMapHold , Vector2.zero, CursorMode.Auto);
            }

        }
        else
        {
            if(isUHD)
            {
                Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
            }
        }
        
        // Eases a fixed fraction of the remaining angle each frame: with smoothness 0.85 the pivot
        // covers 15% of the gap per frame, so the speed of settling depends on frame rate.
        transformTarget.rotation = Quaternion.Lerp (transformTarget.rotation, targetRotation, 1f-smoothness);
    }
    
}
