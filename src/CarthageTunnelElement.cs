using UnityEngine;
using DG.Tweening;

public class CarthageTunnelElement : CarthageElement
{
    /// <summary>
    /// Set true only by Open and false only by Close.
    /// </summary>
    public bool isOpen;
    public GameObject mesh;
    public GameObject meshPath;
    public Territoire relatedSector;
    public Transform exit;
    public Transform exitEnd;

    public override void raz()
    {
        // Resets the base state, then closes, so a reset tunnel is solid again and anything inside
        // it is removed.
        base.raz();
        Close();
    }

    public override void Init()
    {
        base.Init();
        // A zero-length fade makes the path fully transparent at once on its _TintColor property,
        // so a later Open fades it in from nothing.
        meshPath.GetComponent<Renderer>().material.DOFade(0f, "_TintColor", 0f);
        meshPath.SetActive(false);
        mesh.GetComponent<Renderer>().material.DOFade(1f, 0f);
        mesh.SetActive(true);
        Close();
        // Registers this instance as the static tunnel for its territory and builds its translated
        // name; other element types set neither.
        switch(elementType)
        {
            case ElementTypes.TunnelMontagne:LyokoElement.unique_TunnelMontagne=this; nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("montagne"); break;
            case ElementTypes.TunnelForet:LyokoElement.unique_TunnelForet=this; nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("foret"); break;
            case ElementTypes.TunnelDesert:LyokoElement.unique_TunnelDesert=this; nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("desert"); break;
            case ElementTypes.TunnelBanquise:LyokoElement.unique_TunnelBanquise=this; nomTraduit = MSG.getWord("tunnelTerritoire") + " - " + MSG.getName("banquise"); break;
        }
    }

    public void Close()
    {
        isOpen = false;
        // Killing running tweens stops a pending Open fade, and its HideMesh callback, from hiding
        // the mesh after this fade starts.
        mesh.GetComponent<Renderer>().material.DOKill();
        meshPath.GetComponent<Renderer>().material.DOKill();
        mesh.SetActive(true);
        mesh.GetComponent<Renderer>().material.DOFade(1f, 2f);
        meshPath.GetComponent<Renderer>().material.DOFade(0f, "_TintColor", 2f).OnComplete(HideMeshPath);
        // Going backward keeps the indices valid if devirtualising removes entries from the list.
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            // Only guides inside this tunnel that are neither recyclable nor already being
            // destroyed are removed.
            if (!LyokoGuide.liste[i].recyclable&&!LyokoGuide.liste[i].enDestruction&&LyokoGuide.liste[i].insideTunnel==this)
            {
                LyokoGuide.liste[i].transform.DOKill( false);
                if (LyokoGuerrier.isLyokoGuerrier(LyokoGuide.liste[i].nom)) LyokoGuide.liste[i].devirtR(false, false, true);
                else LyokoGuide.liste[i].devirtualiser( false);
            }
        }
    }

    public void Open()
    {
        isOpen = true;
        mesh.GetComponent<Renderer>().material.DOKill();
        meshPath.GetComponent<Renderer>().material.DOKill();
        // The mesh is deactivated only once it has faded out; Close kills this tween and its
        // callback.
        mesh.GetComponent<Renderer>().material.DOFade(0f, 2f).OnComplete(HideMesh);
        meshPath.SetActive(true);
        meshPath.GetComponent<Renderer>().material.DOFade(1f, "_TintColor", 2f);
    }

    private void HideMesh()
    {
        mesh.SetActive(false);
    }

    private void HideMeshPath()
    {
        meshPath.SetActive(false);
    }

    public CarthageTunnelElement()
    {
    }
}
