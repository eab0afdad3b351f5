/*
 * Keeps a card floating beside its linked game element, and decides each LateUpdate where it
 * belongs. It can rest above the element, line up under the card of the guide it is nested in,
 * stack inside a tower, or be pulled in front of the strategy camera. All moves are DOTween
 * tweens. The updatePos, dynamicPos and isMovedBack flags carry placement state between frames so
 * the same tween is not restarted needlessly. fadeIN and fadeOUT show or hide the card for Tour
 * and Cible elements, and the LineRenderer is redrawn every frame from the card to its element.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class MiniCarte : MonoBehaviour {

    /// <summary>
    /// Raises the line end above a Tour. It also sets the hidden return spot, Vector3.one +
    /// offsetTower = (1, 11, 1) local, in setBackOriginalPos.
    /// </summary>
    static Vector3 offsetTower = new Vector3(0, 10, 0);
    /// <summary>
    /// Added to the resting height when the linked guide is of type Overv.
    /// </summary>
    static Vector3 offsetOverV = new Vector3(0, 3, 0);
    /// <summary>
    /// Local resting position of the card relative to its parent.
    /// </summary>
    static Vector3 basicHeight = new Vector3(1.2f, 2.6f, 0f);
    /// <summary>
    /// Duration in seconds of most card tweens; the return after losing hover or selection uses
    /// this plus 0.2, that is 0.5 s.
    /// </summary>
    static float speedCardTranslate = 0.3f;
    /// <summary>
    /// Used as up * (baseYcard * -1f) subtracted from the camera point, so the hovered card sits 6
    /// units above it when the camera is not following.
    /// </summary>
    static float baseYcard = 6;
    /// <summary>
    /// Sideways step for each nested card: the 2nd card in the parent's list gets local x = -2.4 *
    /// 2 = -4.8.
    /// </summary>
    static float ecartMiniCard_Nested = 2.4f;
    /// <summary>
    /// Step per nested guide when the card is pinned to the camera: with 3 nested guides the local
    /// x is -10.04 + 3 * 3.6 = 0.76.
    /// </summary>
    static float ecartMiniCard_NestedSelect = 3.6f;

    public LineRenderer line;
    /// <summary>
    /// Element this card belongs to; hasLinkedGuide and linkedGuide are rederived from it at the
    /// start of every active LateUpdate.
    /// </summary>
    public LyokoElement linkedPoint;

    public SpriteRenderer _spriteRenderer;

    public bool hasLinkedGuide;
    public LyokoGuide linkedGuide;

    [HideInInspector]
    bool isMovedBack = true;

    /// <summary>
    /// The tower state stops setPosInsideTower from retweening; mStatusReset sets selected or
    /// nothing, which lets a tower move run again.
    /// </summary>
    mCarteStatus mStatus = mCarteStatus.nothing;

    public Color32 baseColor;
    public Color32 sameWithAlpha;

    public CanvasGroup cgTXT;
    
    /// <summary>
    /// While false, LateUpdate either recomputes placement (when reloadPos is set) or, once the
    /// element is unselected, reparents and sends the card home; pinning to the camera clears it.
    /// </summary>
    public bool updatePos = true;
    /// <summary>
    /// When still true after the branch logic, the card is placed relative to the camera and turned
    /// to face it.
    /// </summary>
    public bool dynamicPos = false;
    /// <summary>
    /// Tower slot last given to this card; the tower loop skips guides already sitting at the slot
    /// it would give them.
    /// </summary>
    public int lastHeight = 9999;
    /// <summary>
    /// Snapshots of the guide's nesting taken on recomputation, compared next frame to detect a
    /// change.
    /// </summary>
    int lastSaveNestedNumber = 0;
    bool lastSaveWasNestedIn = false;

    /// <summary>
    /// Guards so a fade already running in the same direction is not restarted each frame.
    /// </summary>
    private bool isFadingIn = false;
    private bool isFadingOut = false;

    /// <summary>
    /// Needs linkedGuide to be non-null; returns (1.2, 5.6, 0) for Overv guides, else (1.2, 2.6,
    /// 0).
    /// </summary>
    public Vector3 getBaseHeight_vector3()
    {

        if (linkedGuide.lgType == LgTypes.Overv)
            return basicHeight + offsetOverV;
        else
            return basicHeight;
    }
    public float getBaseHeight_y()
    {

        if (linkedGuide.lgType == LgTypes.Overv)
            return basicHeight.y + offsetOverV.y;
        else
            return basicHeight.y;
    }


    void Awake()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
    }

    // Start is called before the first frame update
    void Start()
    {
        // Clearing the flag lets the first setBackOriginalPos call actually tween the card, over
        // 0.1 s.
        isMovedBack = false;
        setBackOriginalPos(0.1f);
    }

    /// <summary>
    /// LateUpdate runs after every Update, so the element and camera positions read here are this
    /// frame's; nothing happens before scene init or while paused.
    /// </summary>
    public virtual void LateUpdate()
    {
        if (GameScene.initEnd&& !VarG.modePause)
        {
            if (linkedPoint)
            {
                if (linkedPoint.elementType == ElementTypes.LyokoGuide)
                {
                    hasLinkedGuide = true;
                    linkedGuide = linkedPoint as LyokoGuide;
                }
                else
                {
                    hasLinkedGuide = false;
                    linkedGuide = null;
                }
                bool reloadPos = false;
                // With updatePos false, any guide transition, a change in nested count, or being
                // nested forces the placement to be recomputed this frame.
                if (!updatePos && hasLinkedGuide)
                {

                    if (linkedGuide.lgTransition != LgTransitions.nothing)
                        reloadPos = true;
                    if (linkedGuide.nestedLG.Count != lastSaveNestedNumber)
                        reloadPos = true;
                    if (linkedGuide.nestedIN)
                        reloadPos = true;
                    // On becoming nested in a parent, the camera switches to follow that parent;
                    // an unselected guide skips the recompute and is flagged for camera-relative
                    // placement instead.
                    if (lastSaveWasNestedIn != linkedGuide.nestedIN && linkedGuide.nestedIN != null)
                    {
                        ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
                        ActionsF.carteVirtuelle.camStrategicRTS.Follow(linkedGuide.nestedIN.gameObject.transform, false);
                        if (!linkedGuide.isSelected())
                        {
                            reloadPos = false;
                            updatePos = true;
                            dynamicPos = true;
                        }
                        setBackOriginalPos(speedCardTranslate);
                    }
                }

                // Cible cards: an inactive target sends the card back and reparents it to the
                // target; an active one fades in and pins the card at local (10.04, 6, 16) under
                // the camera.
                if (linkedPoint.elementType == ElementTypes.Cible)
                {
                    if (!linkedPoint.gameObject.activeSelf)
                    {
                        setBackOriginalPos();
                        transform.SetParent(linkedPoint.transform);
                    }
                    else
                    {
                        fadeIN(speedCardTranslate);
                        isMovedBack = false;
                        if (updatePos || dynamicPos || transform.parent == linkedPoint.transform)
                        {
                            mStatusReset();
                            transform.DOKill();
                            transform.SetParent(GameScene.Instance.strategyCam.transform);
                            transform.DOLocalMove(new Vector3(10.04f, 06.00f, 16.00f), 0.1f);
                        }
                    }
                }

                // Nothing to recompute: once the element is no longer selected, the card goes back
                // under its nesting parent's card or its element, and updatePos stops this from
                // repeating.
                if (!updatePos && !reloadPos)
                {
                    if (!linkedPoint.isSelected() && linkedPoint.elementType != ElementTypes.Cible)
                    {
                        if (hasLinkedGuide && linkedGuide.nestedIN != null)
                        {
                            transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                        }
                        else
                        {
                            transform.SetParent(linkedPoint.transform);
                        }
                        isMovedBack = false;
                        setBackOriginalPos(speedCardTranslate);
                        updatePos=true;
                    }
                 
                }
                else
                {
                    dynamicPos = false;
                    // Point 16 units straight ahead of the strategy camera, the base for hover
                    // placement.
                    Vector3 frontCamera = GameScene.Instance.strategyCam.gameObject.transform.position + GameScene.Instance.strategyCam.gameObject.transform.forward * 16f;
                    if (hasLinkedGuide)
                    {
                        lastSaveNestedNumber = linkedGuide.nestedLG.Count;
                        lastSaveWasNestedIn = linkedGuide.nestedIN != null;
                        if (linkedGuide.nestedIN)
                        {
                            // nbNIn ends as the 1-based index of this guide in the parent's
                            // nestedLG, so the third guide gets x = -2.4 * 3 = -7.2; if absent it
                            // is Count + 1.
                            int nbNIn = 1;
                            foreach (LyokoGuide lgn in linkedGuide.nestedIN.nestedLG)
                            {
                                if (lgn == linkedGuide)
                                {
                                    break;
                                }
                                else
                                {
                                    nbNIn++;
                                }
                            }
                            linkedGuide.Mcarte.transform.localPosition = Vector3.right * -ecartMiniCard_Nested * nbNIn;
                            if (transform.parent != linkedGuide.nestedIN.Mcarte.transform)
                            {
                                transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                            }
                        }
                        else
                        {
                            // A guide that is not nested stays under its own element and is
                            // flagged for camera-relative handling.
                            if (transform.parent != linkedPoint.transform)
                            {
                                transform.SetParent(linkedPoint.transform);
                            }
                            updatePos = true;
                            dynamicPos = true;
                        }
                    }
                    else
                    {
                        if (linkedPoint.elementType != ElementTypes.Cible)
                        { 
                            if (transform.parent != linkedPoint.transform)
                            {
                                transform.SetParent(linkedPoint.transform);
                            }
                            updatePos = true;
                        }
                        // Non-guide elements are always treated camera-relatively; Cible ones keep
                        // the parent set in the Cible block above.
                        dynamicPos = true;//  lié à la camera
                    }
                    if (dynamicPos)
                    {

                        // An active Cible was already pinned to the camera above, so it is left
                        // untouched here.
                        if (linkedPoint.elementType == ElementTypes.Cible && linkedPoint.gameObject.activeSelf) { }
                        else
                        {
                            Vector3 offsetCalc = Vector3.zero;
                            // Sideways shift along the camera's right: with 2 nested guides 2 *
                            // 3.6 - 10 = -2.8, otherwise -10.
                            if (linkedPoint.elementType == ElementTypes.LyokoGuide && linkedGuide.nestedLG.Count > 0)
                            {
                                offsetCalc = GameScene.Instance.strategyCam.gameObject.transform.right * (linkedGuide.nestedLG.Count * ecartMiniCard_NestedSelect - 10f);
                            }
                            else
                            {
                                offsetCalc = GameScene.Instance.strategyCam.gameObject.transform.right * -10.00f;
                            }

                            mStatusReset();
                            if (linkedPoint.isSelected())
                            {
                                isMovedBack = false;
                                if(linkedPoint.elementType == ElementTypes.Tour)
                                    fadeIN(speedCardTranslate);

                               // Clearing both flags makes this pin happen once. DOKill stops any
                               // running move before reparenting, so an old tween cannot drag the
                               // card away from the camera slot.
                               if (updatePos || dynamicPos)
                                {
                                    updatePos = false;
                                    dynamicPos = false;
                                    mStatusReset();
                                    transform.DOKill();
                                    transform.SetParent(GameScene.Instance.strategyCam.gameObject.transform);
                                    float offset_ = -10.04f;
                                    if (hasLinkedGuide && linkedGuide.nestedLG.Count > 0)
                                    {
                                        offset_ += linkedGuide.nestedLG.Count * ecartMiniCard_NestedSelect;
                                    }
                                    transform.DOLocalMove(new Vector3(offset_, 06.00f, 16.00f), 0.1f);
                                }

                            }
                            else if (linkedPoint && linkedPoint.hasMouseOver())
                            {
                                isMovedBack = false;
                                if (linkedPoint.elementType == ElementTypes.Tour)
                                    fadeIN(speedCardTranslate);
                                if (ActionsF.carteVirtuelle.camStrategicRTS.IsFollowing)
                                {
                                    transform.DOMove(frontCamera + offsetCalc - GameScene.Instance.strategyCam.gameObject.transform.up * -3f, speedCardTranslate);
                                }
                                else
                                {
                                    transform.DOMove(frontCamera + offsetCalc - GameScene.Instance.strategyCam.gameObject.transform.up * (baseYcard * -1f), speedCardTranslate);
                                }
                            }
                            else
                            {
                                // Neither selected nor hovered: return home more slowly, over 0.5
                                // s.
                                setBackOriginalPos(speedCardTranslate + 0.2f);
                            }
                        }

                        // Matching the camera rotation keeps the card facing the viewer.
                        transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
                    }
                }
            }
            else
            {
                setBackOriginalPos(speedCardTranslate + 0.2f);
            }
            if (line && line.enabled && linkedPoint)
            {

                // The line starts at the nesting parent's card when nested in a non-Overv guide
                // and not camera-placed, otherwise at this card.
                if (!dynamicPos && hasLinkedGuide && linkedGuide.nestedIN != null&& linkedGuide.nestedIN.lgType != LgTypes.Overv)
                {
                    line.SetPosition(0, linkedGuide.nestedIN.Mcarte.transform.position);
                }
                else
                {
                    line.SetPosition(0, transform.position);
                }

                switch (linkedPoint.elementType)
                {

                    case ElementTypes.Tour:
                        // Tower lines end 10 units above the tower's pivot.
                        line.SetPosition(1, linkedPoint.transform.position + offsetTower);
                        break;
                    default:
                        line.SetPosition(1, linkedPoint.transform.position);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Guides inside a tower are stacked through setPosInsideTower; other guides tween to the base
    /// height. Tour and Cible elements fade out, move to (1, 11, 1) local, then call setFalse;
    /// other element types are left where they are.
    /// </summary>
    public void setBackOriginalPos(float t = 0)
    { 

        if (!isMovedBack && linkedPoint)
        {
            if (hasLinkedGuide)
            {
                if (linkedGuide.inTour)
                {
                    // isMovedBack stays false on this path, so later calls can still move the
                    // card.
                    setPosInsideTower(t, 0);
                }
                else
                {
                    isMovedBack = true;
                    transform.DOLocalMove(getBaseHeight_vector3(), t);
                }
            }
            else
            {
                if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible)
                {
                    isMovedBack = true;
                    fadeOUT(t);
                    transform.DOLocalMove(Vector3.one + offsetTower, t).OnComplete(setFalse);
                }
            }
        }
    }


    /// <summary>
    /// Needs both linkedPoint and linkedGuide to be non-null. It sends an unselected guide outside
    /// a tower to its base height, reparents it like the LateUpdate return path, and flags both
    /// placement flags so the next frame recomputes.
    /// </summary>
    public void setBackOriginalPos2()
    {

        if (!linkedPoint.isSelected() && !linkedGuide.inTour)
        {
            mStatusReset();
            this.DOKill();
            transform.DOLocalMove(getBaseHeight_vector3(), speedCardTranslate);
        }
        if (!linkedPoint.isSelected())
        {
            if (hasLinkedGuide && linkedGuide.nestedIN != null)
            {
                transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
            }
            else
            {
                transform.SetParent(linkedPoint.transform);
            }
        }
        updatePos = true;
        dynamicPos = true;
    }


    /// <summary>
    /// Tween callback: hides only a Tour card still marked moved back and fading out, so a fade-in
    /// begun during the move keeps it visible.
    /// </summary>
    void setFalse()
    {
        if (isMovedBack && isFadingOut && linkedPoint.elementType == ElementTypes.Tour)
            gameObject.SetActive(false);
    }

    /// <summary>
    /// The result is selected when a linked guide is selected and nothing otherwise; either way any
    /// tower state is dropped.
    /// </summary>
    public void mStatusReset()
    {
        if (hasLinkedGuide)
        {
            if (linkedGuide.inTour)
            {
                if (linkedGuide.isSelected())
                {
                    mStatus = mCarteStatus.selected;
                }
                else
                {
                    mStatus = mCarteStatus.nothing;
                }
            }
            else
            {
                if (linkedGuide.isSelected())
                {
                    mStatus = mCarteStatus.selected;
                }
                else
                {
                    mStatus = mCarteStatus.nothing;
                }
            }
        }
        else
        {
            mStatus = mCarteStatus.nothing;
        }
    }

    /// <summary>
    /// Runs only for an unselected guide with no current vehicle. The loop gives slots 0, 1, 2… in
    /// list order to the other idle, unselected in-tower guides with the same tower-proximity
    /// result, moving each whose lastHeight differs without looping again. This card then takes the
    /// next slot, as y = 7 + 3 * slot and y rotation 70 * slot; slot 2 gives (6, 13, 0) and 140°.
    /// </summary>
    public void setPosInsideTower(float t = 0, int unvailableHeights = 0, bool withLoop = true)
    {
        if (hasLinkedGuide && !linkedGuide._currentVehicule && !linkedGuide.isSelected())
        {
            if (withLoop)
            {
                foreach (LyokoGuide lg in LyokoGuide.liste)
                {
                    if (!lg.isSelected() && lg != linkedGuide && !lg._currentVehicule && !lg.recyclable && !lg.enDestruction && lg.inTour && lg.lgTransition != LgTransitions.tour && lg.hasTowerProximity() ==linkedGuide.hasTowerProximity())
                    {
                        if (lg.Mcarte.lastHeight != unvailableHeights)
                        {
                            lg.Mcarte.mStatusReset();
                            lg.Mcarte.setPosInsideTower(0.6f, unvailableHeights, false);
                        }
                        unvailableHeights++;
                    }
                }
            }
            if (mStatus != mCarteStatus.tower)
            {
                mStatus = mCarteStatus.tower;
                lastHeight = unvailableHeights;
                transform.DOKill();
                transform.DOLocalMove(new Vector3(6.00f, (float)(07 + 03 * unvailableHeights), 0.00f), t);
                transform.DOLocalRotate(new Vector3(000.00f, (float)(70 * unvailableHeights), 000.00f), t);
            }

        }


    }

    /// <summary>
    /// Only for Tour and Cible. It kills running line, sprite and text tweens, then fades the
    /// sprite and text to opaque and the line to a gradient from baseColor to transparent at its
    /// far end.
    /// </summary>
    public void fadeIN(float t)
    {

        if (linkedPoint.elementType == ElementTypes.Tour ||
            linkedPoint.elementType == ElementTypes.Cible)
        {
            if (!isFadingIn)
            {
                line.DOKill();
                GetComponent<SpriteRenderer>().DOKill(false);
                cgTXT.DOKill();
                isFadingOut = false;
                isFadingIn = true;
                cgTXT.DOFade(1.00f, t);
                GetComponent<SpriteRenderer>().DOFade(1.00f, t);
                sameWithAlpha = baseColor;
                sameWithAlpha.a = 0;
                line.DOColor(new Color2(baseColor, baseColor), new Color2(baseColor, sameWithAlpha), t);
            }
        }
    }

    /// <summary>
    /// Mirror of fadeIN: sprite, text and both line ends fade to fully transparent.
    /// </summary>
    public void fadeOUT(float t)
    {


        if (linkedPoint.elementType == ElementTypes.Tour ||
            linkedPoint.elementType == ElementTypes.Cible)
        {
            if (!isFadingOut)
            {
                line.DOKill();
                GetComponent<SpriteRenderer>().DOKill();
                cgTXT.DOKill();
                isFadingOut = true;
                isFadingIn = false;
                cgTXT.DOFade(0.00f, t);
                sameWithAlpha = baseColor;
                sameWithAlpha.a = 0;
                GetComponent<SpriteRenderer>().DOFade(0.00f, t);
                line.DOColor(new Color2(sameWithAlpha, sameWithAlpha), new Color2(sameWithAlpha, sameWithAlpha), t);
            }
        }
    }
}
