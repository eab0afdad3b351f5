using UnityEngine;
using UnityEngine.UI;
#if UNITY_5_3_OR_NEWER
using UnitySceneManagement = UnityEngine.SceneManagement;
#endif
using DG.Tweening;
using UnityEngine.SceneManagement;

public class GestionnaireProcedures
{
    public Procedure transf = new Procedure("transf");
    public Procedure transp = new Procedure("transp");
    public Procedure virt = new Procedure("virt");
    public Procedure diffvirt = new Procedure("diffvirt");
    public Procedure transition = new Procedure("link");
    public Procedure cdprog = new Procedure("cd prog");
    public Procedure rvlp = new Procedure("retour temporel");
    public Procedure modif_voix = new Procedure("modif voix");
    public Procedure carteville = new Procedure("carte ville");
    public Procedure inhibiteurs = new Procedure("inhibiteurs");
    public Procedure cryptosmasher = new Procedure("cryptosmash");
    public Procedure spiraleWeb = new Procedure("spirale web access");
    public Procedure virtualAccess = new Procedure("virtual access");
    public Procedure tunnel = new Procedure("gestion tunnel");
    public Procedure montecharge = new Procedure("monte-charges");
    public Procedure superscan = new Procedure("superscan");
    public Procedure connectLyoko = new Procedure("connectLyoko");
    public Procedure connexionWeb = new Procedure("connexionWeb");
    public Procedure phone = new Procedure("phone");
    public Procedure clone = new Procedure("clone");
    public Procedure reloadLw = new Procedure("reload");
    public Procedure cartevilleRecherchePhone= new Procedure("cmap phone research");

    public void msg_pas_init_sansNom()
    {
        MSG.affMultiple(stringPasDispo(), MSGcolor.blue);
    }
    public string stringPasDispo()
    {
        return MSG.getWord("procedure") + " " + MSG.getWord("indispo");
    }
}
