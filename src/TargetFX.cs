/*
 * Shows a target effect on a LyokoElement. FX_at parents it to the element and plays the target
 * clip; endAnim then, for guide targets only, lowers it and lets Update show a blip clip while the
 * guide's enChute flag is false and hide it while true.
 */
using UnityEngine;

public class TargetFX : LyokoElement
{
    public Animator MainAnim;

    public LyokoElement targetType;

    public bool afterAnim;

    private bool isAnimated;

    public void Update()
    {
        if (this.afterAnim)
        {
            // isAnimated makes each switch run once per change of enChute, not every frame.
            if (!this.isAnimated && !this.targetType.GetComponent<LyokoGuide>().enChute)
            {
                this.MainAnim.Play("Fx_BlipLife");
                base.GetComponent<MeshRenderer>().enabled = true;
                base.GetComponent<Animator>().enabled = true;
                this.isAnimated = true;
            }
            if (this.isAnimated && this.targetType.GetComponent<LyokoGuide>().enChute)
            {
                base.GetComponent<Animator>().enabled = false;
                base.GetComponent<MeshRenderer>().enabled = false;
                this.isAnimated = false;
            }
        }
    }

    public void FX_at(LyokoElement e)
    {
        // Clearing both flags stops Update from toggling visibility while the target clip plays.
        this.afterAnim = false;
        this.isAnimated = false;
        base.GetComponent<MeshRenderer>().enabled = true;
        base.GetComponent<Animator>().enabled = true;
        this.targetType = e;
        base.gameObject.transform.SetParent(e.transform);
        base.gameObject.transform.localPosition = new Vector3(0f, 0.5f, 0f);
        // Layer -1 with time 0 restarts the clip even if already playing.
        this.MainAnim.Play("FXtargetAnm", -1, 0f);
    }

    public void endAnim()
    {
        // Other element types keep their 0.5 offset and never get the blip.
        if (this.targetType != null && this.targetType.elementType == ElementTypes.LyokoGuide)
        {
            base.gameObject.transform.localPosition = new Vector3(0f, 0.1f, 0f);
            this.afterAnim = true;
        }
    }
}
