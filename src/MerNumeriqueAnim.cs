/*
 * Scrolls three texture layers of one material endlessly with DOTween, each at its own speed.
 */
using UnityEngine;
using DG.Tweening;

public class MerNumeriqueAnim : MonoBehaviour
{
    public MeshRenderer meshRenderer;


    private void Update()
    {
    }


    private void Start()
    {
        // Restart loops jump back to the start offset, and differing durations keep the layers out
        // of step.
        meshRenderer.material.DOOffset(new Vector2(1f, 1f), "_MainTex", 11f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
        meshRenderer.material.DOOffset(new Vector2(1.1f, 1.2f), "_MainTex2", 10f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
        meshRenderer.material.DOOffset(new Vector2(1.3f, 1.4f), "_MainTex3", 9f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
    }
}
