/*
 * Flickers a guide's point, Mcarte and line out of view, then hides the guide. Mcarte is first
 * reparented and sent back to its original position. The flicker is skipped while enChute is set.
 * The controller is then switched from gravity to vol.
 */
using UnityEngine;
using System.Collections;

public partial class LyokoGuide : LyokoElement
{
    IEnumerator CoroutineAnimDisparition()
    {
        Mcarte.transform.SetParent(transform);
        Mcarte.setBackOriginalPos(0.2f);

        // Color is a struct, so these are copies: only alpha is changed and written back each
        // step.
        Color pointColor = Mpoint_spriteRenderer.color;
        Color carteColor = Mcarte._spriteRenderer.color;
        Color lineColor = lineR.material.GetColor("_Color");

        if (!inTour)
            Mcarte.setBackOriginalPos(0.1f);

        if (!enChute)
        {
            float alpha = 0f;
            // Thirteen passes of 0.09 s, about 1.17 s. The first twelve use random alphas in
            // 0.1–0.8; the last forces 0 so the fade ends fully transparent.
            for (int i = 0; i <= 12; i++)
            {
                if (i == 12)
                    alpha = 0f;
                else
                    alpha = Random.Range(0.1f, 0.8f);

                pointColor.a = alpha;
                carteColor.a = alpha;
                lineColor.a = alpha;

                Mpoint_spriteRenderer.color = pointColor;
                Mcarte._spriteRenderer.color = carteColor;
                lineR.material.SetColor("_Color", lineColor);

                yield return new WaitForSeconds(0.09f);
            }
        }

        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        gameObject.SetActive(false);

        StopCoroutine("CoroutineAnimDisparition");
        rvoController.gravity = false;
        rvoController.vol = true;
    }
}
