/*
 * Tracks hover and press state for one UI object. If the object is flagged as belonging to
 * ActionsF.carteVirtuelle or ActionsF.visuelUHD, it also turns that object's camera control on or
 * off and swaps the cursor texture. Hover methods set isOver and, for collider-flagged objects,
 * the camera lock and cursor; press and release methods only set isDown; drag-start methods write
 * the static dragBordersOf flags; drag-end methods write those flags, set Cursor.lockState and
 * call Fenetre.HighlightBorder. The static fields are shared by every instance, so a drag flag
 * raised on one object stops OnPointerEnter on all others flagged for the same view until a
 * drag-end method clears it. No method takes event data and the class implements no EventSystems
 * interface, so each runs only when something else calls it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The four per-object flags are public, so they are set per instance. If all four are false, the
/// hover and drag-start methods only change isOver or do nothing, but the drag-end methods still
/// rewrite both static flags and both cameras, because they test no per-object flag.
/// </summary>
public class OverCheck : MonoBehaviour
{

	/// <summary>
	/// Per-instance hover state: OnPointerEnter sets it true and OnPointerExit sets it false; the
	/// numbered hover methods each set their own fixed value.
	/// </summary>
	public bool isOver = false;
	/// <summary>
	/// Per-instance press state: set true by the press methods and on each OnDrag call, set false
	/// by OnPointerUp and the release methods.
	/// </summary>
	public bool isDown = false;
	/// <summary>
	/// Gates the carteVirtuelle branches of every hover method, OnPointerEnter, OnPointerExit and
	/// the drag-start methods.
	/// </summary>
	public bool isCarteV_collider = false;
	/// <summary>
	/// Read only by the drag-start tests. An object with just this flag can start a carteVirtuelle
	/// drag but never changes the camera or cursor on hover.
	/// </summary>
	public bool isCarteV_borders = false;
	/// <summary>
	/// Static, so one value covers all instances. While it is true, OnPointerEnter on any
	/// carteVirtuelle collider leaves the camera and cursor unchanged. OnBeginDrag sets it and
	/// OnEndDrag clears it.
	/// </summary>
	public static bool dragBordersOfCarteV = false;

	/// <summary>
	/// Gates the visuelUHD branches of the hover methods, OnPointerEnter, OnPointerExit and the
	/// drag-start methods.
	/// </summary>
	public bool isUHDVisual_collider = false;
	/// <summary>
	/// Like isCarteV_borders, this is read only in the drag-start tests, so it starts visuelUHD
	/// drags without any hover effect.
	/// </summary>
	public bool isUHDVisual_borders = false;
	/// <summary>
	/// Static counterpart for visuelUHD. While it is true, OnPointerEnter skips the visuelUHD
	/// branch on every instance.
	/// </summary>
	public static bool dragBordersOfUHDVisual = false;

	/// <summary>
	/// Static and only written in this class. Each hover method sets its own value whatever texture
	/// it applies, so the last hover method to run on any instance decides it.
	/// </summary>
	public static bool cursorCarte = false;

	public void HoverVariant1(){ isOver=true;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			// The hotspot (0, 0) is the texture's top-left pixel. ForceSoftware makes Unity draw
			// the cursor in software instead of using the hardware cursor.
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}


	}
	/// <summary>
	/// Gives the pointed-at view its camera back and shows the cursorTextureCarte cursor, but only
	/// if no drag on that view is under way. For example, with isCarteV_collider true,
	/// dragBordersOfCarteV false and locateMode false, it calls lockCamControl(false) and sets
	/// cursorCarte true. If locateMode is true, only isOver changes.
	/// </summary>
	public void OnPointerEnter()
	{
		isOver=true;
		// Three conditions must all hold. A drag flag left true by any instance blocks this branch
		// until a drag-end method clears it.
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}
		// visuelUHD has no locateMode test, so only its drag flag blocks the unlock.
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}

	}
	/// <summary>
	/// Same effect as OnPointerDown.
	/// </summary>
	public void PressVariant1(){ isDown=true;

	}
	/// <summary>
	/// Locks the cursor to the centre of the view and leaves dragBordersOfCarteV true, unlike
	/// OnEndDrag, so OnPointerEnter on carteVirtuelle stays blocked afterwards. The carteVirtuelle
	/// camera is locked when rawLocator is active and enabled, and unlocked otherwise.
	/// </summary>
	public void DragEndVariant1(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.lockCamControl(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
		}

		// The null check lets this run on objects without a Fenetre component. There the border
		// highlight is simply skipped.
		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	/// <summary>
	/// Only records the press; the camera and cursor are left to the hover and drag methods.
	/// </summary>
	public void OnPointerDown()
	{
		isDown=true;
	}
	public void PressVariant2(){ isDown=true;

	}
	public void HoverVariant2(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}


	}
	/// <summary>
	/// Frees the cursor. The carteVirtuelle branch is the reverse of DragEndVariant1: an active
	/// rawLocator unlocks the camera. dragBordersOfCarteV is still left true.
	/// </summary>
	public void DragEndVariant2(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	/// <summary>
	/// Both branches of the rawLocator test call lockCamControl(false), so the carteVirtuelle
	/// camera ends up unlocked whatever the locator state. Both drag flags are left true.
	/// </summary>
	public void DragEndVariant3(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = true;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	/// <summary>
	/// Starts a drag on each view this object is flagged for, through either its borders or its
	/// collider flag. It raises the shared flag and locks that view's camera. An object flagged for
	/// both views does both. It pairs with OnEndDrag, which lowers the flags again.
	/// </summary>
	public void OnBeginDrag()
	{
		if(isCarteV_borders||isCarteV_collider){
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider){
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.lockCamControl(true);
		}

	}
	/// <summary>
	/// Clears the press state, like OnPointerUp.
	/// </summary>
	public void ReleaseVariant1(){ isDown=false;

	}

	public void PressVariant3(){ isDown=true;

	}
	public void ReleaseVariant2(){ isDown=false;

	}
	public void DragStartVariant1(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}


	}
	/// <summary>
	/// Identical in effect to OnBeginDrag.
	/// </summary>
	public void DragStartVariant2(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.lockCamControl(true);
		}


	}
	/// <summary>
	/// Locks the carteVirtuelle camera but clears both drag flags, so OnPointerEnter can unlock a
	/// camera again during this drag.
	/// </summary>
	public void DragStartVariant3(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}


	}
	/// <summary>
	/// Sets isOver true, locks the carteVirtuelle camera and unlocks the visuelUHD camera, using
	/// the default texture in both.
	/// </summary>
	public void HoverVariant3(){ isOver=true;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}


	}
	/// <summary>
	/// Sets isOver false and unlocks both cameras, with the default texture drawn in software.
	/// </summary>
	public void HoverVariant4(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}


	}
	public void PressVariant4(){ isDown=true;

	}
	/// <summary>
	/// Ends the press started by OnPointerDown or kept by OnDrag.
	/// </summary>
	public void OnPointerUp()
	{
		isDown=false;
	}
	public void PressVariant5(){ isDown=true;

	}
	public void HoverVariant5(){ isOver=false;
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}

	}
	public void DragStartVariant4(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(false);
		}

	}
	/// <summary>
	/// Guarded like OnPointerEnter. The carteVirtuelle branch sets cursorCarte false and the
	/// visuelUHD branch sets it true.
	/// </summary>
	public void HoverVariant6(){ isOver=false;
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}

	}
	public void HoverVariant7(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}


	}
	public void PressVariant6(){ isDown=true;

	}
	public void DragEndVariant4(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = false;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = true;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	/// <summary>
	/// Frees the cursor and leaves dragBordersOfCarteV true with the same rawLocator rule as
	/// DragEndVariant1. The visuelUHD calls take true.
	/// </summary>
	public void DragEndVariant5(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	/// <summary>
	/// Raises both flags but unlocks the carteVirtuelle camera, the reverse of OnBeginDrag's lock.
	/// </summary>
	public void DragStartVariant5(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}


	}
	public void ReleaseVariant3(){ isDown=false;

	}
	public void PressVariant7(){ isDown=true;

	}
	/// <summary>
	/// Locks the cursor and clears both flags. An active rawLocator unlocks the carteVirtuelle
	/// camera; the visuelUHD call depends on actif.
	/// </summary>
	public void DragEndVariant6(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = false;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	public void ReleaseVariant4(){ isDown=false;

	}
	public void IdleVariant1(){

	}
	public void HoverVariant8(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}


	}
	/// <summary>
	/// Clears both flags and unlocks carteVirtuelle, so hover handling is not blocked during the
	/// drag.
	/// </summary>
	public void DragStartVariant6(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}


	}
	public void DragStartVariant7(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(false);
		}


	}
	/// <summary>
	/// Guarded like OnPointerEnter. It sets cursorCarte true for carteVirtuelle and false for
	/// visuelUHD.
	/// </summary>
	public void HoverVariant9(){ isOver=false;
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}

	}
	public void ReleaseVariant5(){ isDown=false;

	}
	public void ReleaseVariant6(){ isDown=false;

	}
	public void IdleVariant2(){

	}
	public void PressVariant8(){ isDown=true;

	}
	public void IdleVariant3(){

	}
	/// <summary>
	/// Raises the carteVirtuelle flag only, yet locks both cameras.
	/// </summary>
	public void DragStartVariant8(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.lockCamControl(true);
		}


	}
	/// <summary>
	/// The only guarded hover method besides OnPointerEnter that sets isOver true. Each branch
	/// leaves cursorCarte false.
	/// </summary>
	public void HoverVariant10(){ isOver=true;
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}

	}
	/// <summary>
	/// Both rawLocator branches unlock the carteVirtuelle camera. Both flags are cleared and the
	/// border highlight is turned on.
	/// </summary>
	public void DragEndVariant7(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = false;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.lockCamControl(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	/// <summary>
	/// Runs for each drag update and keeps isDown true, even if no press method ran before the
	/// drag.
	/// </summary>
	public void OnDrag()
	{
		isDown=true;
	}
	public void PressVariant9(){ isDown=true;

	}
	public void IdleVariant4(){

	}
	public void PressVariant10(){ isDown=true;

	}
	public void PressVariant11(){ isDown=true;

	}
	public void PressVariant12(){ isDown=true;

	}
	public void IdleVariant5(){

	}
	public void DragStartVariant9(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}


	}

	public void DragStartVariant10(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(true);
		}


	}
	/// <summary>
	/// Both rawLocator branches lock the carteVirtuelle camera, so it ends up locked whatever the
	/// locator state. Both flags are cleared.
	/// </summary>
	public void DragEndVariant8(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = false;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	public void DragEndVariant9(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	public void PressVariant13(){ isDown=true;

	}
	public void PressVariant14(){ isDown=true;

	}

	/// <summary>
	/// Both carteVirtuelle branches lock the camera and both flags are left true, so OnPointerEnter
	/// stays blocked for both views after this call.
	/// </summary>
	public void DragEndVariant10(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = true;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(false);
		}else{	
			ActionsF.visuelUHD.lockCamControl(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	/// <summary>
	/// Frees the cursor but leaves both flags true; the carteVirtuelle camera follows the same rule
	/// as DragEndVariant1.
	/// </summary>
	public void DragEndVariant11(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = true;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	public void DragStartVariant11(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(false);
		}


	}
	public void PressVariant15(){ isDown=true;

	}
	public void PressVariant16(){ isDown=true;

	}
	public void ReleaseVariant7(){ isDown=false;

	}
	public void ReleaseVariant8(){ isDown=false;

	}
	/// <summary>
	/// Sets isOver true and unlocks carteVirtuelle with no drag or locateMode check.
	/// </summary>
	public void HoverVariant11(){ isOver=true;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}


	}
	/// <summary>
	/// Reverses OnPointerEnter: it relocks the camera and restores the default cursor. It does not
	/// check the drag flags or locateMode, so leaving during a drag still relocks the view and sets
	/// cursorCarte false.
	/// </summary>
	public void OnPointerExit()
	{
		isOver=false;
		if(isCarteV_collider){
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}
		if(isUHDVisual_collider){
			ActionsF.visuelUHD.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}

	}
	/// <summary>
	/// Raises both flags but unlocks carteVirtuelle; the visuelUHD call takes false.
	/// </summary>
	public void DragStartVariant12(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
		}


	}
	public void PressVariant17(){ isDown=true;

	}
	public void DragEndVariant12(){ Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(false);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	public void ReleaseVariant9(){ isDown=false;

	}
	/// <summary>
	/// Sets isOver false, locks carteVirtuelle and sets cursorCarte false in both branches.
	/// </summary>
	public void HoverVariant12(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}


	}
	/// <summary>
	/// Clears the carteVirtuelle flag but raises the visuelUHD one, locking both cameras.
	/// </summary>
	public void DragStartVariant13(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.lockCamControl(true);
		}


	}
	public void ReleaseVariant10(){ isDown=false;

	}
	public void IdleVariant6(){

	}
	public void IdleVariant7(){

	}
	public void HoverVariant13(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}


	}
	public void PressVariant18(){ isDown=true;

	}
	public void DragStartVariant14(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = false;
			ActionsF.carteVirtuelle.lockCamControl(false);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = false;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(true);
		}


	}
	/// <summary>
	/// Locks the cursor and leaves both flags true. An active rawLocator unlocks carteVirtuelle; an
	/// inactive one locks it.
	/// </summary>
	public void DragEndVariant13(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = true;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(false);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	public void UpdateAfterLocMode(){

	}
	public void ReleaseVariant11(){ isDown=false;

	}
	/// <summary>
	/// Ends a drag started by OnBeginDrag. It frees the cursor, lowers both shared flags so
	/// OnPointerEnter works again on every instance, and sets each camera from that view's current
	/// state. For example, with rawLocator active and visuelUHD.actif false, carteVirtuelle is
	/// unlocked and visuelUHD stays locked.
	/// </summary>
	public void OnEndDrag()
	{
		Cursor.lockState = CursorLockMode.None;
		// Cleared before the camera calls, so a later OnPointerEnter on any carteVirtuelle
		// collider is no longer blocked.
		dragBordersOfCarteV = false;
		// An active and enabled rawLocator gives lockCamControl(false); if the locator is disabled
		// or inactive, the camera is locked.
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		// As with the map view, an active high-resolution view gets its camera unlocked, and an
		// inactive one stays locked.
		if(ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.lockCamControl(false);
		}else{	
			ActionsF.visuelUHD.lockCamControl(true);
		}


		// The highlight is switched off. Objects without a Fenetre component skip this step.
		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}



	}
	/// <summary>
	/// Guarded like OnPointerEnter, but the carteVirtuelle branch locks the camera and sets
	/// cursorCarte false.
	/// </summary>
	public void HoverVariant14(){ isOver=false;
		if(isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode){
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(isUHDVisual_collider && !dragBordersOfUHDVisual){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
			Cursor.SetCursor(GameScene.cursorTextureCarte, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}

	}
	public void PressVariant19(){ isDown=true;

	}
	public void PressVariant20(){ isDown=true;

	}
	public void IdleVariant8(){

	}
	public void PressVariant21(){ isDown=true;

	}
	/// <summary>
	/// Same effect as DragStartVariant1.
	/// </summary>
	public void DragStartVariant15(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}


	}
	public void IdleVariant9(){

	}
	public void ReleaseVariant12(){ isDown=false;

	}
	public void ReleaseVariant13(){ isDown=false;

	}
	public void DragEndVariant14(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = false;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(true);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(true);
		}


	}
	public void DragEndVariant15(){ Cursor.lockState = CursorLockMode.Locked;
		dragBordersOfCarteV = true;
		if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled){
			ActionsF.carteVirtuelle.lockCamControl(false);
		}else{	
			ActionsF.carteVirtuelle.lockCamControl(true);
		}

		dragBordersOfUHDVisual = false;
		if(!ActionsF.visuelUHD.actif){
			ActionsF.visuelUHD.lockCamControl(true);
		}else{	
			ActionsF.visuelUHD.__BB_OBFUSCATOR_32(true);
		}


		if(GetComponent<Fenetre>()!=null){
			GetComponent<Fenetre>().HighlightBorder(false);
		}


	}
	public void HoverVariant15(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_6(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=true;
		}


	}
	public void PressVariant22(){ isDown=true;

	}

	public void IdleVariant10(){

	}
	public void HoverVariant16(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=false;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_12(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}


	}
	public void PressVariant23(){ isDown=true;

	}
	public void IdleVariant11(){

	}
	public void HoverVariant17(){ isOver=false;
		if(  isCarteV_collider)
		{
			ActionsF.carteVirtuelle.lockCamControl(true);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.ForceSoftware); 
			cursorCarte=true;
		}
		if(  isUHDVisual_collider)
		{
			ActionsF.visuelUHD.__BB_OBFUSCATOR_46(false);
			Cursor.SetCursor(GameScene.cursorTextureDefault, new Vector2(0, 0), CursorMode.Auto); 
			cursorCarte=false;
		}


	}
	public void ReleaseVariant14(){ isDown=false;

	}
	/// <summary>
	/// Identical in effect to OnBeginDrag and DragStartVariant2.
	/// </summary>
	public void DragStartVariant16(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.lockCamControl(true);
		}


	}
	public void PressVariant24(){ isDown=true;

	}
	public void PressVariant25(){ isDown=true;

	}
	public void DragStartVariant17(){ if(  isCarteV_borders||isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.lockCamControl(true);
		}
		if(isUHDVisual_borders||isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.__BB_OBFUSCATOR_54(false);
		}


	}
	/// <summary>
	/// Clears the press state, like the other release methods.
	/// </summary>
	public void ReleaseVariant15(){ isDown=false;

	}
}
