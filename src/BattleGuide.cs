/*
 * Wraps one pooled combat card (a CarteGraph) together with a battle-time copy of a LyokoGuide's
 * stats. The constructor parks the card hidden and recyclable, and getFreeBattleGuide hands out a
 * free wrapper. assign copies PV, AP, ATT, DEF and the rest from the guide, then engager slides
 * the card into its slot and reveals it. During the fight only the copies change;
 * correpondanceAP_PV writes them back to the guide and triggers gain or loss effects, with
 * doExists checking first that the guide was not recycled. Card motion runs through DOTween, and
 * raz or eliminer return the wrapper to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BattleGuide
{

    /// <summary>
    /// raz restores this placeholder. Any other value is the assigned guide's name, which assign
    /// and eliminer use to look up warrior records.
    /// </summary>
    public string nom = "BattleGuide recyclable";
    public string nomTraduit = "BattleGuide recyclable";
    /// <summary>
    /// Set in assign and nulled by raz, so code that runs after raz must not use it.
    /// </summary>
    public LyokoGuide linkedGuide;
    public bool recyclable = true;
    public int PV;
    public int AP;
    public Camps camp;
    public Transform originalTransform;
    public CarteGraph cg;
    public int blocageATT;
    public bool ModeDefense;

    /// <summary>
    /// Snapshot of the guide's idUnique taken in assign; doExists compares it with the guide's
    /// current id.
    /// </summary>
    public int idUnique;
    public LgTypes lgType;
    public DnaModes adnState;
    public float ATT;
    public float DEF;

    /// <summary>
    /// +1 for the xana camp and -1 for every other camp. It mirrors the entry offset (70), the exit
    /// offset (60) and the flip angles between the two sides.
    /// </summary>
    public int lorrizoInvertValue = 1;
    /// <summary>
    /// tournerCarte does nothing while this is false.
    /// </summary>
    public bool carteDevoilee;
    public string polymorphisme;


    public bool engagement;

    /// <summary>
    /// True while the card is parented to the scene root in a duel, combo or center pose;
    /// removeFromDuel reparents it only when this is set.
    /// </summary>
    public bool duel;
    public int indexOrder;


    public int paralysieReste;
    public int startConfusionReste;
    public int tourSupplementaires;

    public bool isOverV;

    /// <summary>
    /// Kept in 0..100 by decrementBattleTimer.
    /// </summary>
    public float battleTimer = 100;

    /// <summary>
    /// Each slot runs 0..100 and is raised by augmenterChargement.
    /// </summary>
    public int[] chargementAtkSCS = new int[3];// 0 == Scs1  1 == scs2   2 == scsEnd

    public CombatScene CS;

    /// <summary>
    /// Leaves the card inactive, in back-face mode, with its animator and over-light off. assign
    /// must run before the card shows a guide.
    /// </summary>
    public BattleGuide(CombatScene csN, CarteGraph ccg, Transform ORIGINAL_TRANSFORM)
    {
        CS = csN;
        cg = ccg;
        cg.raz();

        paralysieReste = 0;
        startConfusionReste = 0;
        chargementAtkSCS[0] = 0;
        chargementAtkSCS[1] = 0;
        chargementAtkSCS[2] = 0;
        tourSupplementaires = 0;
        ccg.modeBackFace(true);

        cg.anim.enabled = false;

		cg.overLight.SetActive (false);


 		originalTransform = ORIGINAL_TRANSFORM;
		cg.gameObject.SetActive (false);

        nom = "BattleGuide recyclable";
        nomTraduit = "BattleGuide recyclable";
        cg.name = "BattleGuide recyclable";
    }
    /// <summary>
    /// Only hides the card; stats, link and pool state are unchanged.
    /// </summary>
    public void effacer()
    {
        cg.gameObject.SetActive(false);
    }
    /// <summary>
    /// When duCombatUniquement is false the guide is also devirtualized: warriors other than
    /// "franz" through LyokoGuerrier, any other guide through devirtualiser. The battle devirt
    /// count rises when a RefLyokoLife record exists.
    /// </summary>
    public void eliminer(bool duCombatUniquement = false)
    {
        Debug.Log("eliminerFromBattle : " + nom);

        if (doExists())
        {
            if (!duCombatUniquement)
            {
                if (lgType == LgTypes.lyokoGuerrier && nom != "franz")
                {
                    LyokoGuerrier.getByName(nom).setInDevirt(false, false, false, false);
                }
                else
                {
                    linkedGuide.devirtualiser();
                }


                if (RefLyokoLife.Get(nom) != null)
                {
                    RefLyokoLife.Get(nom).IncreaseTotalDevirt_InBattle();
                }
                else
                {
                    Debug.Log("refLyokolife for " + linkedGuide.nom + " not found");
                }
            }



            // These flags are cleared before raz, which still sees doExists true and calls
            // terminer_combat.
            linkedGuide.en_combatEnCours = false;
            linkedGuide.attendsBattleTurn = true;
            linkedGuide.currentCombatScene = null;
        }

        // Runs even when the guide is gone, so the wrapper always returns to the pool.
        raz();
        tournerCarte(false);
    }


    /// <summary>
    /// Ignored once the guide is gone; otherwise AP goes through the 0..8 clamp of operateAP.
    /// </summary>
    public void addAP_fromReload(int a)
    {
        if (!doExists())
        {
            return;
        }


        operateAP(a);
        cg.regainAP.SetActive(true);
    }
    public void operateTourSupp(int a)
    {

        // Kept within 0..99; for example 98 + 5 gives 99 and 1 - 3 gives 0.
        tourSupplementaires = Mathf.Clamp(tourSupplementaires + a, 0, 99);
    }

    /// <summary>
    /// terminer_combat is skipped during a restart or once the guide is gone. PV, AP and the other
    /// stats stay as they are until the next assign overwrites them, and duel is not touched.
    /// </summary>
    public void raz()
    {
        if (!RAZ.restarting && doExists())
        {
            linkedGuide.terminer_combat(idUnique);
        }
        cg.raz();
        recyclable = true;
        linkedGuide = null;
        tourSupplementaires = 0;
        nom = "BattleGuide recyclable";
        nomTraduit = "BattleGuide recyclable";
        engagement = false;
    }
    /// <summary>
    /// Copies the guide's stats, clears the per-battle counters and places the card at x = 70 for
    /// xana or -70 otherwise, at its slot's height, ready for engager to slide it in.
    /// </summary>
    public void assign(LyokoGuide lg = null)
    {
        recyclable = false;
        linkedGuide = lg;
        idUnique = lg.idUnique;
        nom = linkedGuide.nom;
        nomTraduit = linkedGuide.nomTraduit;
        if (LyokoGuerrier.isLyokoGuerrier(nom))
        {


            cg.setLGref(LyokoGuerrier.getByName(nom));
        }

        cg.name = "BattleGuide " + nom;



        PV = linkedGuide.PV;
        AP = linkedGuide.AP;
        blocageATT = linkedGuide.blocageATT;
        lgType = linkedGuide.lgType;
        camp = linkedGuide.camp;
        polymorphisme = linkedGuide.polymorphisme;
        ModeDefense = linkedGuide.ModeDefense;
        ATT = linkedGuide.ATT;
        DEF = linkedGuide.DEF;


        tourSupplementaires =0;
        paralysieReste = 0;
        startConfusionReste = 0;
        chargementAtkSCS[0] = 0;
        chargementAtkSCS[1] = 0;
        chargementAtkSCS[2] = 0;

        if (lg.lgType == LgTypes.lyokoGuerrier)
        {
            // A confusion DNA state starts the battle with 2 turns of confusion left; non-warriors
            // always get no DNA mode.
            adnState = LyokoGuerrier.getByName(nom).dna_getState();

            if (adnState == DnaModes.confusion)
            {

                startConfusionReste = 2;
            }

        }
        else
        {
            adnState = DnaModes.nothing;
        }

        cg.setGuideRef(lg);


        if (camp == Camps.xana)
        {
            lorrizoInvertValue = 1;
        }
        else
        {
            lorrizoInvertValue = -1;
        }

        cg.battleMaj(tourSupplementaires);

        cg.transform.localPosition = new Vector3(70 * lorrizoInvertValue, originalTransform.localPosition.y, 0);

        // Flips to the back face at once, but only if the card is still marked revealed.
        tournerCarte(true);

    }
    /// <summary>
    /// Runs when desengager's slide ends and turns the card to its back at once.
    /// </summary>
    void ahs()
    {
        tournerCarte(true);
    }
    /// <summary>
    /// Otherwise it clears the flag, plays the turn sound and rotates to 180 degrees on Y, mirrored
    /// by lorrizoInvertValue. With immediat it sets the rotation directly; without it, it tweens
    /// over vitesseTransition.
    /// </summary>
    public void tournerCarte(bool immediat = false)
    {
        if (carteDevoilee)
        {
            CS.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne);
            carteDevoilee = false;
            if (immediat)
            {
                cg.transform.localRotation = new Quaternion(0, 180 * lorrizoInvertValue, 0, 0);
            }
            else
            {
                cg.transform.DOLocalRotate(new Vector3(0, 180 * lorrizoInvertValue, 0), (CombatScene.vitesseTransition), RotateMode.Fast);
            }
        }
    }
    /// <summary>
    /// The flag is raised only here, so a tournerCarte during the reveal tween does nothing.
    /// </summary>
    void ENDdevoilerCarte()
    {
        carteDevoilee = true;
    }
    /// <summary>
    /// Restores the slot's scale, shows the card and slides it on X to its slot; the reveal starts
    /// only when the slide ends.
    /// </summary>
    public void engager()
    {
        engagement = true;
        cg.transform.localScale = originalTransform.localScale;
        cg.gameObject.SetActive(true);

        cg.transform.DOLocalMoveX(originalTransform.localPosition.x, CombatScene.vitesseTransition).OnComplete(() =>
        {
            devoilerCarte();
        });
    }
    /// <summary>
    /// Leaves any duel pose first, so the card is back in its camp container before sliding to x =
    /// 60 (xana) or -60.
    /// </summary>
    public void desengager()
    {
        removeFromDuel();
        engagement = false;

        cg.transform.DOLocalMoveX((60 * lorrizoInvertValue), CombatScene.vitesseTransition).OnComplete(() =>
        {
            ahs();
        });
    }
    public void operateAP(int a)
    {

        // For example 7 + 3 gives 8 and 2 - 5 gives 0.
        AP = Mathf.Clamp(AP + a, 0, 8);
    }
    /// <summary>
    /// PV is clamped to 0..100. Damage that leaves PV at 4 or less, or at 10 or less when critical,
    /// sets it to 0. For example, 12 - 8 gives 4 and then 0; with critical, 20 - 10 gives 0.
    /// Healing never triggers this.
    /// </summary>
    public void operatePV(int a = 0, bool critical = false)
    {
        if (PV + a > 100)
        {
            PV = 100;
        }
        else if (PV + a <= 0)
        {
            PV = 0;
        }
        else
        {
            PV = PV + a;
        }

        if (critical)
        {
            if (PV <= 10 && a < 0)
            {
                PV = 0;
            }
        }
        if (PV <= 4 && a < 0)
        {
            PV = 0;
        }
    }
    /// <summary>
    /// Does nothing once the guide is gone. The guide's old PV and AP are compared with the copies
    /// to show effects here and on a warrior's com card. The write-back at the end must stay after
    /// those comparisons.
    /// </summary>
    public void correpondanceAP_PV()
    {
        if (!doExists())
        {
            return;
        }


        linkedGuide.blocageATT = blocageATT;// je recuper le modificateur APPLIQUE a l'attaque du guide

        if (linkedGuide.PV > PV)
        {
            cg.pertePV.SetActive(true);
        }
        else if (linkedGuide.PV < PV)
        {
            cg.regainPV.SetActive(true);
        }

        if (linkedGuide.AP > AP)
        {
        }
        else if (linkedGuide.AP < AP)
        {
            cg.regainAP.SetActive(true);
        }


        if (linkedGuide.lgType == LgTypes.lyokoGuerrier && linkedGuide.hasComCarte())
        {
            if (linkedGuide.PV > PV)
            {
                ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimpertePV();
            }
            else if (linkedGuide.PV < PV)
            {
                ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainPV();
            }
            if (linkedGuide.AP > AP)
            {
                ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimperteAP();
            }
            else if (linkedGuide.AP < AP)
            {
                ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainAP();
            }

        }


        linkedGuide.PV = PV;
        linkedGuide.AP = AP;
        linkedGuide.blocageATT = blocageATT;
        linkedGuide.ModeDefense = ModeDefense;

        // Arrays are references, so from here the guide and this wrapper share one charge array.
        linkedGuide.chargementAtkSCS = chargementAtkSCS;

        cg.MAJ_modificateur(blocageATT);
        cg.battleMaj(tourSupplementaires);
    }

    /// <summary>
    /// Rotation is restored only when retournement is false; position and scale always tween back.
    /// </summary>
    public void moveBackToOriginalPos(bool retournement = false, bool retournementInverse = false)
    {
        removeFromDuel();

        cg.transform.DOLocalMove(originalTransform.localPosition, CombatScene.vitesseTransition);
        cg.transform.DOScale(originalTransform.localScale, CombatScene.vitesseTransition);

        if (retournement)
        {
        }
        else
        {
            cg.transform.DORotate(originalTransform.rotation.eulerAngles, CombatScene.vitesseTransition);
        }
    }


    /// <summary>
    /// Over-view cards go to the over-view container, other cards to their camp's container.
    /// SetParent keeps the world pose, so a following tween carries the card back.
    /// </summary>
    public void removeFromDuel()
    {
        if (duel)
        {
            duel = false;
            if (isOverV)
            {
                cg.transform.SetParent(CS.conteneurOverVResize);

            }
            else
            {


                // Every camp other than xana, franz included, returns to the lorrizo container.
                if (camp == Camps.xana)
                {
                    cg.transform.SetParent(CS.conteneurXanaResize);

                }
                else
                {
                    cg.transform.SetParent(CS.conteneurLorrizoResize);

                }
            }
        }
    }


    /// <summary>
    /// Tweens in world space under the scene root; franz shares the lorrizo pose, and any other
    /// camp only gets the flag.
    /// </summary>
    public void moveToDuel()
    {
        duel = true;
        if (camp == Camps.xana)
        {
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.XanaPosBig.transform.position, CombatScene.vitesseTransition);
            cg.transform.DORotate(CS.XanaPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.XanaPosBig.transform.localScale, CombatScene.vitesseTransition);
        }
        else
        if (camp == Camps.lorrizo || camp == Camps.franz)
        {

            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.LorrizoPosBig.transform.position, CombatScene.vitesseTransition);
            cg.transform.DORotate(CS.LorrizoPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.LorrizoPosBig.transform.localScale, CombatScene.vitesseTransition);
        }
    }

    public void moveToCombo(bool secondaire = false)
    {
        duel = true;
        // Only lorrizo and franz cards are placed as combo partners; other camps only get the duel
        // flag.
        if (camp == Camps.lorrizo || camp == Camps.franz)
        {
            RectTransform pos = CS.LorrizoPosBigCombo1;
            // The second combo pose holds the other partner.
            if (secondaire)
            {
                pos = CS.LorrizoPosBigCombo2;
            }
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(pos.transform.position, CombatScene.vitesseTransition, false);
            cg.transform.DORotate(pos.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(pos.transform.localScale, CombatScene.vitesseTransition);
        }
    }

    /// <summary>
    /// Like moveToDuel, but toward the centered large pose of the card's camp.
    /// </summary>
    public void moveToCenterItself()
    {
        duel = true;
        if (camp == Camps.xana)
        {
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.XanaPosBigCenter.transform.position, CombatScene.vitesseTransition);
            cg.transform.DORotate(CS.XanaPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.XanaPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
        }
        else
        if (camp == Camps.lorrizo || camp == Camps.franz)
        {
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.LorrizoPosBigCenter.transform.position, CombatScene.vitesseTransition);
            cg.transform.DORotate(CS.LorrizoPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.LorrizoPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
        }
    }

    /// <summary>
    /// raz runs first and leaves duel set, so desengager can still reparent the card out of a duel
    /// pose.
    /// </summary>
    public void razAfterBattle()
    {
        raz();
        desengager();
        duel = false;
    }


    /// <summary>
    /// False once unlinked, when the guide is recyclable or being destroyed, or when its idUnique
    /// no longer matches the snapshot, which shows the guide object now holds another entity.
    /// </summary>
    public bool doExists()
    { 
        if (linkedGuide != null && !linkedGuide.recyclable && linkedGuide.idUnique == idUnique && !linkedGuide.enDestruction)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Reads linkedGuide without doExists, so call it only while assigned.
    /// </summary>
    public void UpdatePolymorphAttacks()
    {
        polymorphisme = linkedGuide.polymorphisme;
    }

    /// <summary>
    /// Skipped once the guide is gone, so the card keeps its last values.
    /// </summary>
    public void updateMaj()
    {
        if (doExists())
        {
            cg.maj(PV, AP, ModeDefense);
            updateMajTimerJauge();
        }
    }

    /// <summary>
    /// At 10 PV or less every attack is charged at once. Otherwise, starting from 0, attack 1 is
    /// full after two calls (50, 100) and the others after three (34, 68, then 102 capped to 100).
    /// </summary>
    public void augmenterChargement()
    {
        if (PV <= 10)
        {
            chargementAtkSCS[0] = 100;
            chargementAtkSCS[1] = 100;
            chargementAtkSCS[2] = 100;
        }
        else
        {



            if (chargementAtkSCS[0] + 50 > 100)
            {
                chargementAtkSCS[0] = 100;
            }
            else
            {
                chargementAtkSCS[0] = chargementAtkSCS[0] + 50;
            }
            //    augmentation de l'atk2 de 34%
            if (chargementAtkSCS[1] + 34 > 100)
            {
                chargementAtkSCS[1] = 100;
            }
            else
            {
                chargementAtkSCS[1] = chargementAtkSCS[1] + 34;
            }
            //        augmentation de l'atkEnd de 34%
            if (chargementAtkSCS[2] + 34 > 100)
            {
                chargementAtkSCS[2] = 100;
            }
            else
            {
                chargementAtkSCS[2] = chargementAtkSCS[2] + 34;
            }
        }

    }

    /// <summary>
    /// Shows the live timer only while the guide exists and is not waiting for its turn; in every
    /// other case the gauge is drawn full.
    /// </summary>
    public void updateMajTimerJauge()
    {
        if (doExists())
        {
            if (!linkedGuide.attendsBattleTurn)
            {


                cg.majJauge(battleTimer);
            }
            else
            {

                cg.majJauge(100);
            }
        }
        else
        {
            cg.majJauge(100);
        }

    }


    public void sacrificeFlash()
    {
        cg.sacrificeFlash();
    }
    public void sacrificeFlashEnd()
    {
        cg.sacrificeFlashEnd();
    }

    /// <summary>
    /// Returns the first wrapper in list order that is recyclable and not engaged. If none is free
    /// it logs an error and returns null, so callers must handle null.
    /// </summary>
    public static BattleGuide getFreeBattleGuide(List<BattleGuide> lBG)
    {
        foreach (BattleGuide bg in lBG)
        {
            if (bg.recyclable && bg.engagement == false)
            {
                return bg;
            }
        }
        Debug.LogError("TooMuchMonstersInBattle or Not enough FreeBattleGuides");
        return null;
    }


    /// <summary>
    /// Lowers the timer by one, floored at 0, and passes it to the guide's super-speed setting when
    /// the guide exists.
    /// </summary>
    public void decrementBattleTimer()
    {
        battleTimer = Mathf.Clamp(battleTimer - 1, 0, 100);
        if (doExists())
        {
            linkedGuide.set_superVitesse(battleTimer);
        }
        updateMajTimerJauge();
    }


    /// <summary>
    /// carteDevoilee becomes true when the tween ends, or at once on the immediate path, so a
    /// later tournerCarte() can flip that card back.
    /// </summary>
    public void devoilerCarte(bool immediat = false)
    {
        if (immediat)
        {
            cg.transform.localRotation = Quaternion.identity;
            carteDevoilee = true;
        }
        else
        {
            // Ending at 360 degrees leaves the card on its front face, mirrored like the
            // 180-degree flip.
            cg.transform.DOLocalRotate(new Vector3(0, 360 * lorrizoInvertValue, 0), (CombatScene.vitesseTransition), RotateMode.Fast).OnComplete(() =>
            {
                ENDdevoilerCarte();
            });

            cg.flashDelayed(0);
        }
    }

    public void rotate360()
    {
        // FastBeyond360 makes DOTween turn the full circle instead of treating 360 as no rotation;
        // carteDevoilee is left unchanged.
        cg.transform.DOLocalRotate(new Vector3(0, 360, 0), 1.5f, RotateMode.FastBeyond360).SetEase(Ease.InOutElastic);
    }
}
