/*
 * A help window's action handler built on ActionsF. Every override that receives an FContentPrefab
 * first hands that object to one of the ActionsF setup routines and then caches the FHelpPrefab
 * component of that same object in graph. The parameterless overrides and the open hooks have
 * empty bodies, so the ActionsF versions of those hooks do not run for this class. GetPagePath
 * turns a page number and the language in VarG.langage into a path string for a help page.
 */
using UnityEngine;

public class ActionsHelp : ActionsF
{
    /// <summary>
    /// Holds the FHelpPrefab of the object passed to the latest setup call. Each such call replaces
    /// it. Unity's GetComponent gives null when that object has no FHelpPrefab, so code that reads
    /// graph may find it null.
    /// </summary>
    public FHelpPrefab graph;
    /// <summary>
    /// graph is assigned only after the base routine returns, so if that routine throws, graph
    /// keeps the component from the earlier call.
    /// </summary>
    public override void __BB_OBFUSCATOR_88(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        // This uses a different ActionsF setup routine than the override above, but graph is
        // cached the same way afterwards.
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    /// <summary>
    /// With an empty body and no base call, calling this hook on an ActionsHelp skips the ActionsF
    /// version entirely.
    /// </summary>
    public override void __BB_OBFUSCATOR_54()
    {
    }
    public override void __BB_OBFUSCATOR_55()
    {
    }
    public override void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_62()
    {
    }
    /// <summary>
    /// Nothing has to happen here when opening finishes, and the base version is not called.
    /// </summary>
    public override void onOpenFinished()
    {
    }
    /// <summary>
    /// Base calls in C# are not virtual, so the other overrides here that call this routine through
    /// base run the ActionsF version, not this override. The result is the same because this
    /// override only adds the same graph lookup.
    /// </summary>
    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_89()
    {
    }
    public override void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_8()
    {
    }
    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_17()
    {
    }
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_86()
    {
    }
    public override void __BB_OBFUSCATOR_76()
    {
    }
    /// <summary>
    /// Several overrides in this class send their object through this base initialisation instead
    /// of their own base counterpart, so they all end in the same setup path.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_58()
    {
    }
    public override void __BB_OBFUSCATOR_60()
    {
    }
    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        // This runs the ActionsF version of the routine, not the override of the same name further
        // down that switches to the base initialisation.
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_59()
    {
    }
    public override void __BB_OBFUSCATOR_68()
    {
    }
    public override void __BB_OBFUSCATOR_1()
    {
    }
    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_22()
    {
    }
    public override void __BB_OBFUSCATOR_41()
    {
    }
    /// <summary>
    /// An empty body, so opening starts with no extra step and without the base hook.
    /// </summary>
    public override void onOpenStarted()
    {
    }
    public override void __BB_OBFUSCATOR_53()
    {
    }
    public override void __BB_OBFUSCATOR_92()
    {
    }
    public override void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_65(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_56()
    {
    }
    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_3()
    {
    }
    public override void __BB_OBFUSCATOR_27()
    {
    }
    /// <summary>
    /// This parameterless overload is separate from the ActionsF routine of the same name that
    /// takes an FContentPrefab, which is called above. Its empty body does not change those calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_20()
    {
    }
    public override void __BB_OBFUSCATOR_39()
    {
    }
    /// <summary>
    /// The language code is used twice, once for the folder and once for the file name. The page
    /// number is padded to at least two digits.
    /// </summary>
    public string GetPagePath(int nbPage)
    {
        // With langage "en" and nbPage 3 this gives "Help/help_en/help_en-03". A page of 123 keeps
        // all three digits ("-123"), and -5 becomes "-05", so the result ends "-" followed by
        // "-05".
        return "Help/help_" + VarG.langage + "/help_" + VarG.langage + "-" + string.Format("{0:00}", nbPage);
    }
    public override void __BB_OBFUSCATOR_35()
    {
    }
    public override void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_67()
    {
    }
    /// <summary>
    /// Unlike the members around it, this is declared virtual and not override, so subclasses of
    /// ActionsHelp may override it in turn.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_20(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_82()
    {
    }
    public override void __BB_OBFUSCATOR_9()
    {
    }
    /// <summary>
    /// Passes the position, window name, connection flag and size to ActionsF unchanged, with the
    /// same defaults, and does no setup of its own. graph stays null until one of the setup
    /// overrides runs.
    /// </summary>
    public ActionsHelp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
    public override void __BB_OBFUSCATOR_33()
    {
    }
    public override void __BB_OBFUSCATOR_83()
    {
    }
    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_44(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHelpPrefab>();
    }
    public override void __BB_OBFUSCATOR_21()
    {
    }
    public override void __BB_OBFUSCATOR_57()
    {
    }
    public override void __BB_OBFUSCATOR_64()
    {
    }
    /// <summary>
    /// Like the other parameterless overrides, this leaves the hook empty.
    /// </summary>
    public override void __BB_OBFUSCATOR_48()
    {
    }
}
