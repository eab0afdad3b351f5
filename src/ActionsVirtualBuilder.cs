using UnityEngine;
using UnityEngine.UI;
public class ActionsVirtualBuilder : ActionsF
{
/// <summary>
/// Assigned by every setup method after its base step. GetComponent yields null when the object
/// lacks an FVirtualBuilderPrefab, so graph can be null afterwards.
/// </summary>
public FVirtualBuilderPrefab graph;
public virtual void __BB_OBFUSCATOR_128 ()
{
}
/// <summary>
/// With etat at zero, this calls the inherited ouvrir. Any other value, for example 2, only shows
/// affDEJAouvert with an empty text in blue and opens nothing.
/// </summary>
public override void Execution (bool withErrorMessage = true)
{
if (etat == 0) {
ouvrir ();
} else {
MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
}
}
/// <summary>
/// Declared virtual rather than override, so it starts a new member that subclasses can override.
/// It does the same work as the initialisation override.
/// </summary>
public virtual void __BB_OBFUSCATOR_130 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_11 ()
{
}
public override void initialisation (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_97 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_91 ()
{
}
public override void __BB_OBFUSCATOR_86 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_20 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_58 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_5 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
}
}
public virtual void __BB_OBFUSCATOR_77 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_62 (string.Empty, MSGcolor.blue);
}
}
public virtual void __BB_OBFUSCATOR_132 ()
{
}
public ActionsVirtualBuilder (float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, 
int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
{
}
public override void __BB_OBFUSCATOR_12 ()
{
}
public override void __BB_OBFUSCATOR_98 ()
{
}
public override void __BB_OBFUSCATOR_80 (bool withErrorMessage = true)
{
if (etat == 0) {
ouvrir ();
} else {
MSG.__BB_OBFUSCATOR_58 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_109 ()
{
}
public override void __BB_OBFUSCATOR_36 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public virtual void __BB_OBFUSCATOR_124 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_58 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_26 ()
{
}
public override void __BB_OBFUSCATOR_20 ()
{
}
public virtual void __BB_OBFUSCATOR_125 ()
{
}
public override void __BB_OBFUSCATOR_15 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_51 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_93 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_7 ()
{
}
public override void __BB_OBFUSCATOR_62 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_45 ()
{
}
public override void __BB_OBFUSCATOR_48 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_20 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_73 ()
{
}
public override void __BB_OBFUSCATOR_40 (bool withErrorMessage = true)
{
if (etat == 0) {
ouvrir ();
} else {
MSG.__BB_OBFUSCATOR_31 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_33 ()
{
}
public override void __BB_OBFUSCATOR_75 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void onCloseStarted ()
{
}
public override void __BB_OBFUSCATOR_19 ()
{
}
public override void __BB_OBFUSCATOR_14 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.__BB_OBFUSCATOR_99 (string.Empty, MSGcolor.blue);
}
}
public virtual void __BB_OBFUSCATOR_127 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_99 ()
{
}
public virtual void __BB_OBFUSCATOR_110 ()
{
}
public virtual void __BB_OBFUSCATOR_133 (bool withErrorMessage = true)
{
if (etat == 0) {
ouvrir ();
} else {
MSG.__BB_OBFUSCATOR_62 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_29 ()
{
}
public virtual void __BB_OBFUSCATOR_117 ()
{
}
public override void __BB_OBFUSCATOR_105 ()
{
}
public override void __BB_OBFUSCATOR_1 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.__BB_OBFUSCATOR_99 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_44 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_47 ()
{
}
public override void __BB_OBFUSCATOR_85 ()
{
}
public virtual void __BB_OBFUSCATOR_119 ()
{
}
public override void __BB_OBFUSCATOR_55 ()
{
}
public virtual void __BB_OBFUSCATOR_120 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_50 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_18 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_30 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_0 ()
{
}
public override void __BB_OBFUSCATOR_101 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_20 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_41 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_39 ()
{
}
public override void __BB_OBFUSCATOR_100 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_24 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_70 ()
{
}
public virtual void __BB_OBFUSCATOR_131 ()
{
}
public virtual void __BB_OBFUSCATOR_134 ()
{
}
public virtual void __BB_OBFUSCATOR_121 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_106 ()
{
}
public override void onOpenFinished ()
{
}
public virtual void __BB_OBFUSCATOR_112 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_30 (string.Empty, MSGcolor.red);
}
}
/// <summary>
/// Empty, which means a parameterless virtual call of this name on this type does nothing. The
/// setup methods use the base FContentPrefab overload instead.
/// </summary>
public override void __BB_OBFUSCATOR_65 ()
{
}
public virtual void __BB_OBFUSCATOR_116 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.__BB_OBFUSCATOR_62 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_92 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_27 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public virtual void __BB_OBFUSCATOR_126 ()
{
}
public override void __BB_OBFUSCATOR_102 ()
{
}
public override void __BB_OBFUSCATOR_59 ()
{
}
public override void __BB_OBFUSCATOR_2 ()
{
}
public virtual void __BB_OBFUSCATOR_118 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.blue);
}
}
public virtual void __BB_OBFUSCATOR_123 ()
{
}
public override void __BB_OBFUSCATOR_6 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_58 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_8 ()
{
}
public override void __BB_OBFUSCATOR_22 ()
{
}
public override void __BB_OBFUSCATOR_34 ()
{
}
public override void __BB_OBFUSCATOR_107 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public virtual void __BB_OBFUSCATOR_13 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public virtual void __BB_OBFUSCATOR_122 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_74 ()
{
}
public override void __BB_OBFUSCATOR_67 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_60 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_24 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_66 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_90 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_52 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_31 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_61 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_9 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_31 ()
{
}
public override void __BB_OBFUSCATOR_71 ()
{
}
public virtual void __BB_OBFUSCATOR_114 ()
{
}
public virtual void __BB_OBFUSCATOR_135 ()
{
}
public override void __BB_OBFUSCATOR_94 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_56 ()
{
}
public override void __BB_OBFUSCATOR_108 ()
{
}
public override void __BB_OBFUSCATOR_35 ()
{
}
public override void __BB_OBFUSCATOR_88 (bool withErrorMessage = true)
{
if (etat == 0) {
ouvrir ();
} else {
MSG.__BB_OBFUSCATOR_24 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_84 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_95 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_61 ();
} else {
MSG.__BB_OBFUSCATOR_30 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_3 ()
{
}
public override void __BB_OBFUSCATOR_21 (bool withErrorMessage = true)
{
if (etat == 0) {
base.__BB_OBFUSCATOR_70 ();
} else {
MSG.__BB_OBFUSCATOR_58 (string.Empty, MSGcolor.red);
}
}
public override void __BB_OBFUSCATOR_76 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_87 (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_63 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVirtualBuilderPrefab> ();
}
public override void __BB_OBFUSCATOR_38 (bool withErrorMessage = true)
{
if (etat == 0) {
__BB_OBFUSCATOR_23 ();
} else {
MSG.__BB_OBFUSCATOR_50 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_68 ()
{
}
}
