/*
 * Defines a window action bound to an FVideoCdPrefab component on a window object. The overrides
 * that take an FContentPrefab first run a base setup step and then look up that component on the
 * same object, storing it in graph. The overrides that take withErrorMessage branch on the
 * inherited etat: zero takes an empty branch, and any other value sends MSG an empty text with a
 * blue or red colour. The pause-checked methods and the parameterless overrides have empty bodies.
 */
using UnityEngine;
using UnityEngine.UI;
public class ActionsVideoCd : ActionsF
{
/// <summary>
/// Set by the setup overrides from the passed window object. Unity's GetComponent returns null when
/// the object has no FVideoCdPrefab, so any reader must allow for null.
/// </summary>
public FVideoCdPrefab graph;
public override void __BB_OBFUSCATOR_29 ()
{
}
public override void __BB_OBFUSCATOR_0 ()
{
}
public override void __BB_OBFUSCATOR_30 (FContentPrefab fenetreGameObject)
{
// The base step runs before the lookup, as in every setup override in this class. graph is the
// only state this class adds on top of ActionsF.
base.__BB_OBFUSCATOR_20 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
public override void __BB_OBFUSCATOR_10 ()
{
}
public override void __BB_OBFUSCATOR_22 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_44 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
public override void __BB_OBFUSCATOR_11 (bool withErrorMessage = true)
{
// A zero etat does nothing here. Any non-zero value, such as 1 or -1, reaches the MSG call with an
// empty text in blue.
if (etat == 0) {
} else {
MSG.__BB_OBFUSCATOR_6 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_31 ()
{
}
public virtual void __BB_OBFUSCATOR_32 ()
{
}
public void __BB_OBFUSCATOR_28 ()
{
if (!VarG.modePause) {
}
}
public void __BB_OBFUSCATOR_5 ()
{
if (!VarG.modePause) {
}
}
public override void Execution (bool withErrorMessage = true)
{
if (etat == 0) {
} else {
MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_3 ()
{
}
public void __BB_OBFUSCATOR_13 ()
{
if (!VarG.modePause) {
}
}
public override void __BB_OBFUSCATOR_19 ()
{
}
public void waitToOpen ()
{
if (!VarG.modePause) {
}
}
public void __BB_OBFUSCATOR_15 ()
{
if (!VarG.modePause) {
}
}
public void __BB_OBFUSCATOR_17 ()
{
if (!VarG.modePause) {
}
}
public override void onOpenFinished ()
{
}
public override void __BB_OBFUSCATOR_16 (bool withErrorMessage = true)
{
if (etat == 0) {
} else {
MSG.__BB_OBFUSCATOR_58 (string.Empty, MSGcolor.blue);
}
}
public void __BB_OBFUSCATOR_9 ()
{
if (!VarG.modePause) {
}
}
public override void __BB_OBFUSCATOR_12 (bool withErrorMessage = true)
{
if (etat == 0) {
} else {
// Unlike the blue notices elsewhere in this class, this branch passes red.
MSG.__BB_OBFUSCATOR_50 (string.Empty, MSGcolor.red);
}
}
public override void initialisation (FContentPrefab fenetreGameObject)
{
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
public override void __BB_OBFUSCATOR_20 (bool withErrorMessage = true)
{
if (etat == 0) {
} else {
MSG.__BB_OBFUSCATOR_24 (string.Empty, MSGcolor.blue);
}
}
public override void __BB_OBFUSCATOR_25 ()
{
}
public override void __BB_OBFUSCATOR_4 ()
{
}
public override void __BB_OBFUSCATOR_18 ()
{
}
public override void __BB_OBFUSCATOR_2 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_20 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
public override void onCloseStarted ()
{
}
public override void __BB_OBFUSCATOR_1 (FContentPrefab fenetreGameObject)
{
base.__BB_OBFUSCATOR_65 (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
public override void __BB_OBFUSCATOR_34 (bool withErrorMessage = true)
{
if (etat == 0) {
} else {
MSG.__BB_OBFUSCATOR_62 (string.Empty, MSGcolor.red);
}
}
/// <summary>
/// All six arguments go to the base constructor unchanged. With no arguments, that means position
/// 0,0, name "unnamed", false for the flag and size 0 by 0.
/// </summary>
public ActionsVideoCd (float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, 
int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
{
}
public override void __BB_OBFUSCATOR_33 (FContentPrefab fenetreGameObject)
{
// This calls the base initialisation and not the base version of this method, so it does the same
// work as the initialisation override.
base.initialisation (fenetreGameObject);
graph = fenetreGameObject.GetComponent<FVideoCdPrefab> ();
}
}
