/*
 * Animates a tower's scan effect as two stacked effect meshes. FxCurrent shows the present colour
 * and FxNew carries the upcoming colour set by setUpcomingColor. Each transition moves one mesh
 * into the middle height and moves the other out, using DOTween local Y moves between upY, midY
 * and downY. When a tween completes, end or endScan leaves FxCurrent at midY with the new colour,
 * parks FxNew at downY, and refreshes ActionsF.superscan through MAJ_info. Blips and pulses tween
 * the Modele material's outline and the two tints on their own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class TourSuperscan : MonoBehaviour
{
    /// <summary>
    /// Horizontal local coordinates read from FxNew in Start; every repositioning reuses them, so
    /// only the height changes.
    /// </summary>
    public float nX;
    public float nZ;
    public GameObject FxNew;
    public GameObject FxCurrent;
    public GameObject Modele;
    public Animator rotater;

    /// <summary>
    /// The transition methods compare these two colours and skip straight to the final state when
    /// they are equal.
    /// </summary>
    public Color32 newCC;
    public Color32 currentCC;

    public Color32 blipColor;
    public Color32 endblipColor;

    /// <summary>
    /// Rest heights: midY is the visible slot, with upY above it and downY below; for example,
    /// animActivation raises FxNew from -12 to 10.5 while FxCurrent climbs from 10.5 to 33.1.
    /// </summary>
    public static float upY = 33.1f;
    public static float midY = 10.5f;
    public static int downY = -12;

    /// <summary>
    /// FxNew drops from above into the middle slot while FxCurrent sinks away; endScan runs when
    /// FxNew arrives.
    /// </summary>
    public void cambioScan()
    {
        if (!currentCC.Equals(newCC))
        {
            FxNew.transform.localPosition = new Vector3(nX, upY, nZ);
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("scan", newCC);

            FxCurrent.transform.DOLocalMoveY(downY, 1437f, false);
            FxNew.transform.DOLocalMoveY(midY, 1984f, true).OnComplete(endScan);
        }
        else
        {
            endScan();
        }
    }

    /// <summary>
    /// Fades both meshes back to newCC; cancelling its own repeating invoke makes it run once, half
    /// a second after endBlip.
    /// </summary>
    private void endBlip2()
    {
        FxCurrent.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.1f);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.1f);
        CancelInvoke("endBlip2");
    }

    /// <summary>
    /// Final rest state shared by the activation and deactivation paths, which leaves FxNew below
    /// and ready for the next transition.
    /// </summary>
    public void end()
    {
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
        ActionsF.superscan.MAJ_info();
    }

    /// <summary>
    /// Transitions called before Start use whatever nX and nZ hold at that moment.
    /// </summary>
    void Start()
    {
        rotater.speed = 0.5f;
        nX = FxNew.transform.localPosition.x;
        nZ = FxNew.transform.localPosition.z;
    }

    /// <summary>
    /// Reverse of cambioScan: FxNew rises from below while FxCurrent lifts away, both over one
    /// second.
    /// </summary>
    public void animActivation()
    {
        if (!currentCC.Equals(newCC))
        {
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);

            FxCurrent.transform.DOLocalMoveY(upY, 1f, false);
            FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);
            ActionsF.superscan.remplissageImmediatHP(1f);
        }
        else
        {
            end();
        }
    }

    public void pulseDouble()
    {
        Modele.GetComponent<MeshRenderer>().material.DOFloat(1168f, "clone_polymorphe_", 1175f).SetEase((Ease)(-43)).SetLoops(2, LoopType.Restart);
    }

    /// <summary>
    /// Same positions as end, with both meshes tinted neutral, and without refreshing the superscan
    /// info.
    /// </summary>
    public void Raz()
    {
        FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
    }

    public void cambioScanFACILE()
    {
        if (!currentCC.Equals(newCC))
        {
            FxNew.transform.localPosition = new Vector3(nX, upY, nZ);
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("Critical error. Path Queue is empty but the path state is '", newCC);

            FxCurrent.transform.DOLocalMoveY(downY, 576f, false);
            FxNew.transform.DOLocalMoveY(midY, 1280f, false).OnComplete(endScan);
        }
        else
        {
            end();
        }
    }

    /// <summary>
    /// Flashes the outline and both tints to blipColor over 0.15 seconds; FxNew's tween then hands
    /// over to endBlip.
    /// </summary>
    public void blipRegulier()
    {
        ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);

        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.15f).SetEase(Ease.InOutBounce);
        FxCurrent.GetComponent<MeshRenderer>().material.DOColor(blipColor,"_TintColor", 0.15f).SetEase(Ease.InOutBounce);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(blipColor, "_TintColor", 0.15f).SetEase(Ease.InOutBounce).OnComplete(endBlip);
    }

    public void animDesactivation()
    {
        if (!currentCC.Equals(newCC))
        {
            FxNew.transform.localPosition = new Vector3(nX, upY, nZ);
            FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
            FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);

            FxCurrent.transform.DOLocalMoveY(downY, 1f, false);
            FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);
        }
        else
        {
            end();
        }
    }

    public void endScan()
    {
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("Trying to initialize an already initialized object. ", newCC);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
        ActionsF.superscan.MAJ_info();
    }

    public void pulseRegulier()
    {
        Modele.GetComponent<MeshRenderer>().material.DOFloat(229f, "logoTerritoireWait", 1036f).SetEase((Ease)(-107)).SetLoops(1, LoopType.Restart);
    }

    /// <summary>
    /// Six yoyo loops run the outline up and down three times, so it finishes at its starting
    /// value.
    /// </summary>
    public void contourCligne()
    {
        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.15f).SetEase(Ease.InOutBounce).SetLoops(6,LoopType.Yoyo);
    }

    public void razNeutre()
    {
        FxNew.GetComponent<MeshRenderer>().material.SetColor("x16", Camps.neutre.towerColorSuperscan);
        FxCurrent.GetComponent<MeshRenderer>().material.SetColor("testDejaCommencer", Camps.neutre.towerColorSuperscan);
        FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
        FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
    }

    public void setUpcomingColor(Color32 c)
    {
        newCC = c;
    }

    /// <summary>
    /// When a tower is displayed (the ID is not -1), endblipColor becomes its minor camp's colour;
    /// otherwise the previous value is kept.
    /// </summary>
    private void endBlip()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
        {
            endblipColor = Camps.getByName(ActionsF.superscan.GetAffTower().energieProfile.getCampMineur_name()).towerColorSuperscan;
        }

        Modele.GetComponent<MeshRenderer>().material.DOFloat(0.01f, "_Outline", 0.2f).SetEase(Ease.InOutBounce);
        FxCurrent.GetComponent<MeshRenderer>().material.DOColor(endblipColor, "_TintColor", 0f);
        FxNew.GetComponent<MeshRenderer>().material.DOColor(endblipColor, "_TintColor", 0f);

        // Cancelling first stops overlapping blips from stacking several endBlip2 schedules.
        CancelInvoke("endBlip2");
        InvokeRepeating("endBlip2", 0.5f, 1f);
    }
}
