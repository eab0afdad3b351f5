/*
 * Builds a minimap marker for one Tour. Each Set method binds the marker through the inherited
 * linkedPoint, writes a caption from an MSG lookup into TXTWord and the tower's ID_de_secteur into
 * TXTNum, calls one recolour method, and leaves the GameObject active or inactive. Every recolour
 * method (updateArt and the ResetSpriteColor variants) runs four IsActivatedBy tests, then an isKo
 * test. Each test overwrites baseColor and the SpriteRenderer sprite, so the last match wins and
 * KO overrides everything. Shared state lives in inherited members (linkedPoint, baseColor, line,
 * sameWithAlpha), so a Set call must come before any recolour call.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Takes linkedPoint, baseColor, line and sameWithAlpha from MiniCarte, and every method here reads
/// or writes them, so a marker's look after a call depends on the order of earlier calls. Sprite
/// changes go through GetComponent&lt;SpriteRenderer&gt;() on the marker's own GameObject, so a
/// marker without a SpriteRenderer throws at the first activation match or KO test that passes.
/// </summary>
public class MiniCarteTour : MiniCarte
{
    /// <summary>
    /// Caption text. Each Set method overwrites it with the result of its MSG lookup before
    /// touching the number, so after any Set call it shows that call's caption even if the later
    /// number code throws.
    /// </summary>
    public TextMesh TXTWord;

    /// <summary>
    /// Number text. Each Set method fills it from the bound tower's ID_de_secteur, shown bare, plus
    /// one, or after a literal prefix when that method's threshold test passes, so one sector ID
    /// can render differently depending on which Set method ran.
    /// </summary>
    public TextMesh TXTNum;

    /// <summary>
    /// Recolours the marker from the bound tower's state; SetCloneError calls it right after
    /// binding. It reads linkedPoint with GetComponent&lt;Tour&gt;(), so calling it before any Set
    /// method, or with a linkedPoint lacking a Tour, throws at the first test.
    /// </summary>
    public void ResetSpriteColor()
    {
        // The four activation tests have no else between them, so a later match overwrites
        // baseColor and sprite from an earlier one; with no match both keep the values a previous
        // call left.
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("indispo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "low", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Food"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_NoiseAmount", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("sps_lorrizoFiles"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "TRY addBattleGuideCalled : ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_MidSegmentB"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "blue", true);
        }
        // KO is tested after all activations, so a KO tower loses any activation colour and sprite
        // picked above, even a blue match from the last test.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            // This start/end pair is replaced two lines further down, so a KO line finishes as
            // towerKoLine at the start and sameWithAlpha at the end.
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Speed", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            // Non-KO markers start the line at baseColor. That is the last matching activation
            // colour, or the colour from an earlier call if none matched here.
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Shows the marker while it is bound and recoloured through ResetSpriteColorGarage, then
    /// deactivates it, so the marker ends hidden. A null newTour throws at the threshold test,
    /// after the SetActive call and the TXTWord assignment have already run.
    /// </summary>
    public void SetTourCanonique(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("totalFictionalTime");
        // The test adds one but the text does not. Example: ID_de_secteur -40 gives -39 < -38, so
        // TXTNum is the prefix plus "-40"; ID 3 gives 4, which fails the test, so TXTNum is just
        // "3". The prefix appears only for IDs of -40 and below.
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -38)
        {
            TXTNum.text = "Late post processing" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorGarage();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the marker first, binds newTour, captions it with MSG.getPhrase, recolours through
    /// ResetSpriteColorKrabe, then activates it. The marker is therefore never visible with a
    /// half-updated caption, number or sprite.
    /// </summary>
    public void SetLyokoGuideChange(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("FX/FX_BlipCarthageKey_Prefab");
        // The prefix branch shows the raw ID and the other branch shows ID+1. Example: ID 37
        // passes 37 < 38 and gives the prefix plus "37"; ID 38 fails and gives "39", so the number
        // jumps by two across the threshold.
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 38)
        {
            TXTNum.text = " in " + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorKrabe();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Applies the shared activation-then-KO scheme with its own keys and sprite names. Trace: a
    /// non-KO tower matching only the second key ends with LGuideColorRed as baseColor, the sprite
    /// from the red block, and a line running from that red to sameWithAlpha.
    /// </summary>
    public void ResetSpriteColorForest()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("left and right lists must have equal length"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "---", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("tumblr"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "obj_ForestRoad", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Fenetre_"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "extremeTerritoire", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("att_puissante_description"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Assigning graph indices", true);
        }
        // KO wins over every activation match above; baseColor becomes towerKo and the sprite is
        // replaced with the KO block's.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "vmap", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            // Reached only for non-KO towers; the line start follows whichever activation colour
            // matched last.
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// The red test here uses "lorrizo". updateArt maps that key to green and
    /// ResetSpriteColorFactory maps it to blue, so the same tower state gets a different colour
    /// depending on which recolour method runs. A tower matching both "lorrizo" and "terrainSurvol"
    /// ends blue, since the blue test comes later.
    /// </summary>
    public void ResetSpriteColorPeak()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Last collect peak"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "<color=#65727DFF>", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lorrizo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "\n", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("2DxFX/Standard/Pixel8bitsBW"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "0.000 ms ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("terrainSurvol"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_fem", true);
        }
        // When isKo() holds, nothing chosen by the four tests above survives: colour, sprite and
        // line all take KO values.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " on", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Picks the sprite and colour from who activated the tower: lorrizo green, xana red, franz
    /// white, lyoko blue. If several match, the last one tested wins, so lyoko beats the rest.
    /// </summary>
    public void updateArt()
    {
        // SetTour calls this method after assigning linkedPoint, so the lookup here resolves to
        // the tower just bound.
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lorrizo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "green", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("xana"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "red", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("franz"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "white", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lyoko"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "blue", true);
        }
        // A KO tower ignores the activation colour chosen above; baseColor becomes towerKo and the
        // sprite becomes the one named "grey".
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "grey", true);
            // Replaces the towerKo pair from two lines up, so a KO line starts at towerKoLine and
            // fades to sameWithAlpha.
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            // Only for non-KO towers: the line starts at the colour the activation tests left in
            // baseColor.
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// The red and blue blocks request the same sprite name and differ only in baseColor and the
    /// third getByName argument (true for red, false for blue). The green key here is also the blue
    /// key of ResetSpriteColorReplika.
    /// </summary>
    public void ResetSpriteColorBattle()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("battleTxtDisappear"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "<", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Sprites/Default", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_ColorX"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_ClipDown", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("LyokoGuidePrefab"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Sprites/Default", false);
        }
        // As in every recolour method, KO is the final word: a tower that matched, for example,
        // both the red and blue keys still ends with towerKo and the KO sprite.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "\n", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions it with MSG.getLabel, recolours through ResetSpriteColorCrypto, and
    /// leaves the marker active. It is activated both before and after the update, so it stays
    /// visible throughout.
    /// </summary>
    public void SetTerritory(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getLabel("territoire");
        // Both branches show ID+1 and only the prefix differs. Example: ID 0 gives "1"; ID -85
        // passes -85 < -84 and gives the prefix plus "-84".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -84)
        {
            TXTNum.text = "_ColorR" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCrypto();
        base.gameObject.SetActive(true );
    }

    /// <summary>
    /// Applies the shared scheme with its own four keys. Trace: a tower matching the third and
    /// fourth keys is first set to white, then to blue, and keeps blue unless isKo() is true, in
    /// which case both are discarded.
    /// </summary>
    public void ResetSpriteColorNeutral()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("09 / 10 / 2002"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "neutre", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("tarentule"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "NOTFOUND inventory : ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("reseauelec"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Keyboard Move: DISABLED", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\n factorylist: "))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Alpha", true);
        }
        // The KO branch also sets baseColor, so a later read of baseColor on a KO marker returns
        // towerKo, not the activation colour.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "0%", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// The blue test uses "lorrizo", the key updateArt treats as green. Because that test is last
    /// among the four, it beats any other match in this method, so such a tower shows blue here.
    /// </summary>
    public void ResetSpriteColorFactory()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("<color=#65727DFF>"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "franz", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("memoryCameraIdle"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "obj_factory", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(", "))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Ending batching when batching has not been started", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lorrizo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "dLight_night", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "symbole_", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetNoTarget and SetScreenEdge. Its red test uses a single space as the key, and
    /// its green key is shared with ResetSpriteColorLG, where it also selects green. A tower
    /// matching both the green and red keys ends red.
    /// </summary>
    public void ResetSpriteColorCity()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("prefsSaved"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "0.000", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "obj_City", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("TowerInterface_Disappear"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "box", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" Total Time\t"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tour", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "BlendCacheMaterial", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions it with MSG.getCaption, recolours through ResetSpriteColorCore, and
    /// leaves the marker active, as it was at the start of the call.
    /// </summary>
    public void SetSpecialTile(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption(" ");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 77 passes 77 <
        // 78 and gives the prefix plus "78"; ID 78 fails and gives "78", so two neighbouring IDs
        // display the same number.
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 78)
        {
            TXTNum.text = "collide with specialTile" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCore();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Keeps the marker inactive for the whole call: it deactivates at entry, binds newTour,
    /// captions with MSG.getLabel, recolours through ResetSpriteColor, and deactivates again.
    /// </summary>
    public void SetCloneError(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getLabel("cloneErreur2");
        // The test uses ID+1 and the prefix branch shows the raw ID. Example: ID 96 gives 97 < 98
        // and the prefix plus "96"; ID 97 gives 98, which fails, and the text "98".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 98)
        {
            TXTNum.text = "tag > 31" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColor();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetDamages and SetTileHandler. Every getByName call here, including the KO one,
    /// passes false as the third argument, except the green block's.
    /// </summary>
    public void ResetSpriteColorUpdate()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("carthageVirtLimit"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "impossible de faire l'update du factory guide", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("NOTFOUND : "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "LOCALISATION GetXYZloc: ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("listeAttaquants: "))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("2DxFX/Standard/DestroyedFX"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "wantedResolutionX", false);
        }
        // If the tower is KO, the sprite is the one named "obj_factory", whichever activation key
        // matched before.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "obj_factory", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// The red key "terrainSurvol" is the blue key in ResetSpriteColorPeak. Trace: a non-KO tower
    /// matching only that key gets LGuideColorRed, the sprite named "CameraTarget", and a
    /// red-to-sameWithAlpha line.
    /// </summary>
    public void ResetSpriteColorCamera()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_UHD"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Hidden/PostProcessing/CopyStd", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("terrainSurvol"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "CameraTarget", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Calling EndBatchLoad when batching not enabled"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "navskidR", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Pitch"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Mouse X", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Default UI Material", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetITGuide. Trace: matching only the white key sets LGuideColorWhite; if the tower
    /// is also KO, baseColor ends as towerKo and the white choice is lost, because the KO branch
    /// runs after all four tests.
    /// </summary>
    public void ResetSpriteColorSimulator()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("No RVOSimulator component found in the scene. Please add one."))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "resolveEarthCode", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\nTry disabling ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* inspector."))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tour_sector", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("ciblePlural"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "</color>", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("clone_polymorphe"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_MainTex2", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_EffectAmount", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Shows the marker during binding and recolouring through ResetSpriteColorExit, then
    /// deactivates it. The caption comes from MSG.getWord.
    /// </summary>
    public void SetDnaExchange(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getWord("dna_echangeFlecheInvert");
        // The prefix branch shows the raw ID and the other shows ID+1. Example: ID 0 gives "1"; ID
        // -65 passes -65 < -64 and gives the prefix plus "-65". The prefix appears only for IDs of
        // -65 and below.
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -64)
        {
            TXTNum.text = "." + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorExit();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Binds newTour, captions the marker with the "tour" word, pads the number, runs updateArt for
    /// colour and sprite, and ends with the marker inactive.
    /// </summary>
    public void SetTour(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getWord("tour");
        // Zero-pads one-digit results: ID 0 gives "01", ID 8 gives "09", and ID 9 gives 10, which
        // fails the test, so the text is "10". A negative ID also passes, so ID -3 gives "0-2".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 10)
        {
            TXTNum.text = "0" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        updateArt();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getCaption, recolours through ResetSpriteColorScan, and
    /// ends inactive.
    /// </summary>
    public void SetCardCounter(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption("carteJeuCompteur_");
        // Both branches show ID+1. The prefix needs ID+1 < -115, that is, ID of -117 or below; ID
        // 5 simply gives "6".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -115)
        {
            TXTNum.text = "TileHandler FORCE UPDATE " + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorScan();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetSymbol. The red key is the one-letter string "o". A tower matching it and the
    /// blue key ends blue, and the blue block is the only one of the four here that passes false to
    /// getByName.
    /// </summary>
    public void ResetSpriteColorPortrait()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("sps_dnaPortrait_"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ")", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("o"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "secondes", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Building node lookup"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "ContinousRotation", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" présents"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "indispo", false);
        }
        // KO overrides the blue match above as well, so the sprite named "indispo" never shows on
        // a KO tower.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "AGIT AVEC INTERFACE", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getPhrase, recolours through ResetSpriteColorReplika, and
    /// leaves the marker active throughout.
    /// </summary>
    public void SetProfile(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("_Color");
        // The prefix is a multi-line literal, so when it applies TXTNum spans several lines.
        // Example: ID -5 passes -5 < -4 and shows that block, then "-4"; ID -4 fails and shows
        // "-4".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -4)
        {
            TXTNum.text = "============================\n\t\t\t\tProfile results:\n============================\n" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorReplika();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Follows the shared order: green, red, white, blue, then KO. The green block requests the
    /// sprite named "xana", a string other methods test as an activation key; here it is only a
    /// sprite lookup.
    /// </summary>
    public void ResetSpriteColorNews()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Sprites/Default"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "xana", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("miniature_dw"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "news", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("..."))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ")", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("720p"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "transfimpo", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "protectionInhib", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetGuide. The green key "_OffsetY" also appears in ResetSpriteColorLG (white) and
    /// ResetSpriteColorGuardian (blue), so the colour for that activation depends on which Set
    /// method bound the marker.
    /// </summary>
    public void ResetSpriteColorVehicle()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_OffsetY"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "e", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" erode iterations and starting with tag "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "UnityEngine.Vector3", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("transporteurDotToCarthage"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "symbole_aelita", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("out target on getting out of vehicle is over void, is there a better one over ground?"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "cryptoCube", false);
        }
        // A KO tower shows the sprite named "megatank", whichever key matched.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "megatank", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getTitle, recolours through
    /// ResetSpriteColorHermitage, then activates it.
    /// </summary>
    public void SetColorEffect(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getTitle("[AmplifyColor] This image effect is not supported on this platform.");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 125 gives 126 <
        // 127 and the prefix plus "126"; ID 126 gives 127, which fails, and the text "126", the
        // same number again.
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 127)
        {
            TXTNum.text = "Hidden/Amplify Color/Base" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorHermitage();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getWord, recolours through ResetSpriteColorReplika (the
    /// same rule SetProfile uses), and leaves the marker active.
    /// </summary>
    public void SetWindows(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getWord("fenetresContainer");
        // Both branches show ID+1. Example: ID 66 gives 67 < 68 and the prefix plus "67"; ID 67
        // gives 68, which fails, and the text "68".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 68)
        {
            TXTNum.text = "liberation" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorReplika();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Keeps the marker inactive for the whole call while it binds newTour, captions with
    /// MSG.getWord, and recolours through ResetSpriteColorUpdate.
    /// </summary>
    public void SetDamages(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getWord("tooMuchDamages");
        // The prefix is a line break, so matching IDs put the number on a second line. Example: ID
        // 43 gives 44 < 45, a newline, then "44"; ID 44 gives 45, which fails, and the text "44".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 45)
        {
            TXTNum.text = "\n" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorUpdate();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Applies the shared scheme. The white block requests the sprite named "xana", and the KO
    /// block passes false to getByName. A KO tower's line still starts at towerKoLine and ends at
    /// sameWithAlpha.
    /// </summary>
    public void ResetSpriteColorTeleport()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("tutoOldCommandes0"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Alpha", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("endTeleport to "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " found", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Target is null"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "xana", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("earthCode_Repaired"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Value1", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "f", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetProfile and SetWindows. Its blue key is ResetSpriteColorBattle's green key.
    /// Trace: a non-KO tower matching the first and last keys ends blue, with the line starting at
    /// LGuideColorBlue.
    /// </summary>
    public void ResetSpriteColorReplika()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("0:00:<size=40>00<size>"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "PPI: ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("IFSCLcamera Switch!"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Ambient Occlusion", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Paused"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "coeur virtuel", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("battleTxtDisappear"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "step Devirt And Rebirth on Earth From RTTP for ", false);
        }
        // When KO, the sprite named "replikaMap" replaces whatever the activation tests chose.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "replikaMap", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetLyokoGuideChange and SetMenu. It tests "xana" for white and "franz" for blue,
    /// where updateArt uses red and white for those keys. A tower matching both ends blue here but
    /// white under updateArt. The KO sprite is the one named "lorrizo".
    /// </summary>
    public void ResetSpriteColorKrabe()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("base"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_To", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("OK"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "155", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("xana"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "sortirC", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("franz"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "krabe", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "lorrizo", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getCaption, recolours through ResetSpriteColorScrollbar,
    /// and ends with the marker inactive.
    /// </summary>
    public void SetItems(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption("- ");
        // Both branches show ID+1. The prefix applies only when ID+1 < -31, that is, for IDs of
        // -33 and below; ID 0 gives "1".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -31)
        {
            TXTNum.text = "Items" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorScrollbar();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetSpecialTile. The green key is the red key of ResetSpriteColorActive, and the
    /// white key "0.0" is also the white key of ResetSpriteColorCombat.
    /// </summary>
    public void ResetSpriteColorCore()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Value4"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "corePlane", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Height via Physics"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "  thisCGindex:", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("0.0"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("hyperscan"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Dec", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "[Singleton] An instance of ", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Deactivates, binds newTour, captions with MSG.getHint, recolours through
    /// ResetSpriteColorScrollbar, and stays inactive.
    /// </summary>
    public void SetResizeUnavailable(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("redimensionneIndispo");
        // Both branches show ID+1. The prefix applies only for IDs of -127 and below; ID 0 gives
        // "1".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -126)
        {
            TXTNum.text = "W" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorScrollbar();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetColorEffect. Its blue key matches ResetSpriteColorGarage's green key. The green
    /// block requests a sprite named by a single space, the same name ResetSpriteColorCore's white
    /// block requests.
    /// </summary>
    public void ResetSpriteColorHermitage()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("kadic"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Value1"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " onSector ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("hermitage"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "vehiculesTousPris", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("PostProcess - {0}"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "ReadmeScene", true);
        }
        // KO replaces any activation result with the sprite named "block" and the towerKo colour.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "block", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getTitle, recolours through ResetSpriteColorCity, and ends
    /// inactive.
    /// </summary>
    public void SetNoTarget(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getTitle("aucun");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 84 passes 84 <
        // 85 and gives the prefix plus "85"; ID 85 fails and gives "85".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 85)
        {
            TXTNum.text = "_Speed" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCity();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetItems, SetResizeUnavailable and SetPapers, so those three markers share one
    /// colour rule. Every getByName call here, the KO one included, passes true.
    /// </summary>
    public void ResetSpriteColorScrollbar()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("- "))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "endBlip2", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("ouvert"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "UnityEngine.Random.Range(0,2)  ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Pause"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Scrollbar", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("(?m)^[ \\t]+"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "box", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "noLwSelected", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetCryptoNumbers, SetBeta and SetPathThreads. The white key is the red key of
    /// ResetSpriteColorMeduse, and the blue key is the green key of ResetSpriteColorHint.
    /// </summary>
    public void ResetSpriteColorPapers()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("this.transform.localPosition"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "sps_AelitaPapers_france", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lyoko3D"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Alpha", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("meduse"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_OffsetY", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\n\n"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tutoCommandes0", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "item ", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getPhrase, recolours through ResetSpriteColorMeduse, and
    /// ends inactive.
    /// </summary>
    public void SetPathObject(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("No active AstarPath object to bind to");
        // The prefix branch shows the raw ID and the other shows ID+1. Example: ID 22 passes and
        // gives the prefix plus "22"; ID 23 fails and gives "24".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 23)
        {
            TXTNum.text = "att_normale_" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorMeduse();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getCaption, recolours through ResetSpriteColorUpdate (the
    /// same rule SetDamages uses), and ends inactive.
    /// </summary>
    public void SetTileHandler(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption("TileHandler START ");
        // Both branches show ID+1. The prefix needs ID+1 < -25, that is, IDs of -27 and below.
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -25)
        {
            TXTNum.text = "_Size" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorUpdate();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetThreeD. The white and blue blocks request the same sprite name with the same
    /// flag, so those two cases differ only in baseColor and the line start colour.
    /// </summary>
    public void ResetSpriteColorFog()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("en"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_FOG_NOISE_OFF", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\nSearch Iterations "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "backToIdle", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("citymap"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Distortion", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("EventSystem"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Distortion", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "BaseMaterial", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Trace: a tower matching the "node" and "obj" keys ends blue; if it is also KO, towerKo
    /// replaces blue and the sprite becomes the KO block's.
    /// </summary>
    public void ResetSpriteColorNode()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("node"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "%", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("LyokoGuide.diffVirtInfo_lastVirt.Count "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Distortion", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_WaveTimeY"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_ColorX", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("obj"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_FOG_MULTIPLY", true);
        }
        // The KO sprite name here is a single space, the same name the white block of
        // ResetSpriteColorCore requests.
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " ", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getTitle, recolours through
    /// ResetSpriteColorGuardian, then activates it.
    /// </summary>
    public void SetGraph(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getTitle("graph");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID -7 passes -7 <
        // -6 and gives the prefix plus "-6"; ID -6 fails and gives "-6".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -6)
        {
            TXTNum.text = "scanners" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorGuardian();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getTitle, recolours through
    /// ResetSpriteColorCity (shared with SetNoTarget), then activates it.
    /// </summary>
    public void SetScreenEdge(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getTitle("Lyoko Conquerors");
        // The prefix branch shows ID+1. Example: ID 49 passes and gives the prefix plus "50"; ID
        // 50 fails and gives "50".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 50)
        {
            TXTNum.text = "Enable Screen Edge Movement" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCity();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// The blue test uses a single-space key, the same key ResetSpriteColorCity uses for red, so a
    /// tower matching it is blue here and red there. The green sprite is the one named "activ".
    /// </summary>
    public void ResetSpriteColorActive()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("needTheOtherLGAffected"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "activ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Value4"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "green", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("par"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "veryhigh", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" "))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "' could be created, type does not exist", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "obj_factory", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getPhrase, recolours through ResetSpriteColorSimulator, and
    /// ends inactive.
    /// </summary>
    public void SetITGuide(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("o");
        // The test uses ID+1 and the prefix branch shows the raw ID. Example: ID 28 gives 29 < 30
        // and the prefix plus "28"; ID 29 gives 30, which fails, and the text "30".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 30)
        {
            TXTNum.text = "S3" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorSimulator();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// The green key is the same string as ResetSpriteColorWorkItem's blue key, and the green
    /// sprite name is shared with ResetSpriteColorDna's green block. Among the four tests, only the
    /// white block passes true to getByName.
    /// </summary>
    public void ResetSpriteColorElevator()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("camCity_kadik"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "indispoVersion", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Reset Camera (T)"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "energieCase1Anm", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("impossible de déplacer l'élévateur, il à été bloqué"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "scannerindiv", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("ADNstate_gel"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "FOG_LINEAR", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "fillToileReverse", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getPhrase, and recolours
    /// through ResetSpriteColorCrypto.
    /// </summary>
    public void SetGuideLostInVoid(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("sissi");
        // The prefix branch shows the raw ID and the other shows ID+1. Example: ID 69 gives 70 <
        // 71 and the prefix plus "69"; ID 70 gives 71, which fails, and the text "71".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 71)
        {
            TXTNum.text = "Sprites/Default" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCrypto();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Trace: a tower matching the green and white keys ends white. The blue block requests the
    /// sprite named "combat", which ResetSpriteColorPhone also requests for its white block.
    /// </summary>
    public void ResetSpriteColorCombat()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("yumi"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "timeSpan.Hours ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy(" n'a pas pour contrevoix "))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Jun", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("0.0"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "UnityEngine.Vector2", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("fermetureIndispo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "combat", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "indispo", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Its red key "xana" is red in updateArt too. All four activation blocks pass false to
    /// getByName and only the KO block passes true.
    /// </summary>
    public void ResetSpriteColorConvocation()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Alpha"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "convocation", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("xana"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("rampant_franz"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "<a href=([^>\\n\\s]+)>(.*?)(</a>)", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_VectorscopeBuffer"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Right Face Cube", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "analysisConfusion3D", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getShortWord, recolours through
    /// ResetSpriteColorDna, then activates it.
    /// </summary>
    public void SetLGXana(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getShortWord("lgXana");
        // Both branches show the raw ID. Example: ID 22 gives 23 < 24 and the prefix plus "22"; ID
        // 23 gives 24, which fails, and the text "23".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 24)
        {
            TXTNum.text = "territoireVmap" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorDna();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// The green and red blocks request the same sprite name and differ only in the third getByName
    /// argument (false for green, true for red) and in colour.
    /// </summary>
    public void ResetSpriteColorTunnel()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("att_normale_description"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "y", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_2dxFX_ShadowTXT"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "y", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("suzanne"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "shortcut4", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("odd"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tunnelpasdef", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Alpha", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetSaturation. The white and blue blocks both request the sprite ": ", with true
    /// and false respectively. The green key is the one ResetSpriteColorCity also maps to green.
    /// </summary>
    public void ResetSpriteColorLG()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("prefsSaved"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "brouillagePhone", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("2DxFX/Standard/Distortion"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "noName", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_OffsetY"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ": ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ": ", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "--", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getPhrase, and recolours
    /// through ResetSpriteColorHint.
    /// </summary>
    public void SetCoordError(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("erreurCoord");
        // Both branches show ID+1. The prefix applies only for IDs of -32 and below.
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -30)
        {
            TXTNum.text = "_ChannelMixerRed" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorHint();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetTourCanonique. Its blue key "gardien" is the green key of
    /// ResetSpriteColorGuardian, so a tower with that activation shows blue through this method and
    /// green through that one.
    /// </summary>
    public void ResetSpriteColorGarage()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("PostProcess - {0}"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Cannot apply GraphUpdateScene, no points defined and no renderer or collider attached", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Not enough points to define a curve"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "garageSkidOnStartup", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("costumesSeason123"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "aelita", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("gardien"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "navskidP", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "xanaCanAttack", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getPhrase, and recolours
    /// through ResetSpriteColorLG.
    /// </summary>
    public void SetSaturation(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("_Sat");
        // Both branches show ID+1. Example: ID 81 passes and gives the prefix plus "82"; ID 82
        // fails and gives "83".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 82)
        {
            TXTNum.text = "_2dxFX_FireTXT" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorLG();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetCoordError. Every getByName call here passes true except the KO one.
    /// </summary>
    public void ResetSpriteColorHint()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\n\n"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "init Attaque Tour - call ENERGIE NEEDER", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lyokog"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "hint", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("resolve"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "2DxFX/Standard/WaterAndBackground", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_FOG_MULTIPLY"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "suiteRAZ", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Infinite Loop when raycasting. Please report this error (arongranberg.com)\n", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getCaption, and
    /// recolours through ResetSpriteColorWorkItem.
    /// </summary>
    public void SetSandEffect(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption("2DxFX/Standard/SandFX");
        // The test uses ID+1 and the prefix branch shows the raw ID. Example: ID -57 gives -56 <
        // -55 and the prefix plus "-57"; ID -56 gives -55, which fails, and the text "-55".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -55)
        {
            TXTNum.text = "william" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorWorkItem();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getHint, recolours through ResetSpriteColorPapers, and
    /// keeps the marker active.
    /// </summary>
    public void SetCryptoNumbers(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("sps_cryptoNumbers_o");
        // The prefix branch shows the raw ID and the other shows ID+1. The prefix needs ID+1 <
        // -47, that is, IDs of -49 and below; ID 0 gives "1".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -47)
        {
            TXTNum.text = "The AstarPath object has no GridGraph" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorPapers();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getTitle, and recolours
    /// through ResetSpriteColorClone.
    /// </summary>
    public void SetVirtualisationEnd(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getTitle("_MainTex2");
        // The prefix branch shows the raw ID and the other shows ID+1. Example: ID -15 gives the
        // prefix plus "-15"; ID -14 fails the test and gives "-13".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -14)
        {
            TXTNum.text = "endAnimVirt" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorClone();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Every getByName call here, the KO one included, passes false. Colour precedence is the
    /// shared green, red, white, blue, then KO order.
    /// </summary>
    public void ResetSpriteColorMouse()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("TryFollow "))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Enable Mouse Movement", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Value3"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_ToeSegmentB", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("razGardien"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "phoneAelita", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("x Multi Sampling"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "2DxFX/Standard/Sepia", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Failed to setactive child [", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getHint, and recolours
    /// through ResetSpriteColorScrollbar.
    /// </summary>
    public void SetPapers(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("sps_AelitaPapers_canada");
        // Both branches show the raw ID, and the prefix is a single space. It applies only when
        // ID+1 < -124, that is, for IDs of -126 and below.
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -124)
        {
            TXTNum.text = " " + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorScrollbar();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetLGXana. The white block sets baseColor to LGuideColorWhite while requesting the
    /// sprite named "green", the name updateArt uses for its green block.
    /// </summary>
    public void ResetSpriteColorDna()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("codesADNrecupere"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "indispoVersion", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "UnityEngine.Color", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_FOG_ADDITIVE"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "green", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("-0000"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "%", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " started", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// The red block requests a sprite named "purple", the KO block one named "yellow", and the
    /// third test uses a newline as its key.
    /// </summary>
    public void ResetSpriteColorPhone()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("fermeLinkAuto"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "sps_telephoneFacesFollower_", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("#"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "purple", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("\n"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "combat", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("You have added the SecondScrollRect to a scroll view that already has both directions selected"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "yellow", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetSeparator. Its red key "_ColorX" is ResetSpriteColorBattle's white key, and its
    /// red sprite name is the one both the red and blue blocks of ResetSpriteColorBattle request.
    /// </summary>
    public void ResetSpriteColorGradient()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("clickToStart"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "nodes", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_ColorX"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Sprites/Default", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("zoom"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "yellow_1", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Distortion"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "2DxFX/Standard/4Gradients", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Failed to load necessary files, SpriteColorDissolve disabled.", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetPathObject. Here "xana" selects white: a tower matching both "meduse" and
    /// "xana" goes red, then white, and stays white unless KO. All four activation blocks pass
    /// false; the KO block passes true.
    /// </summary>
    public void ResetSpriteColorMeduse()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Probable infinite loop. Over 1,000,000 nodes searched"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "procedure", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("meduse"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "terrainFix", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("xana"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "meduse", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("inversClim"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " called as Target with getCRDtoVirt()", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "bloqueEntreMonde", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getWord, recolours through
    /// ResetSpriteColorGradient, then activates it.
    /// </summary>
    public void SetSeparator(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getWord(" : ");
        // Both branches show ID+1, and the prefix is the same " : " string used as the caption
        // key. It applies only for IDs of -30 and below.
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -29)
        {
            TXTNum.text = " : " + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorGradient();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called by SetDnaExchange. "franz" selects red here, white in updateArt and blue in
    /// ResetSpriteColorKrabe. The KO block requests the sprite named "tour".
    /// </summary>
    public void ResetSpriteColorExit()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("http://social.example/group"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "\n", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("franz"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "sortirT", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("terrainFix"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "franz_weAreGoing_0", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("</color>"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "att_normale_", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tour", false);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getShortWord, recolours through
    /// ResetSpriteColorPapers, then activates it.
    /// </summary>
    public void SetBeta(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getShortWord("beta");
        // The prefix is an underscore. Example: ID 6 gives 7 < 8 and the text "_7"; ID 7 gives 8,
        // which fails, and the text "7".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 8)
        {
            TXTNum.text = "_" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorPapers();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getCaption, recolours through ResetSpriteColorKrabe (shared
    /// with SetLyokoGuideChange), and ends inactive.
    /// </summary>
    public void SetMenu(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getCaption("MenuScene");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID -31 gives the
        // prefix plus "-30"; ID -30 fails and gives "-30".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -30)
        {
            TXTNum.text = "superscan: aucune tour repérée" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorKrabe();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetTerritory, SetGuideLostInVoid, SetAlpha and SetBoss. Its KO block requests the
    /// sprite "activ", the name ResetSpriteColorActive uses for green.
    /// </summary>
    public void ResetSpriteColorCrypto()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("lyokoGuide > dévirtualisation par Chute"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "cryptoCube", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_extra.binary"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "regénérée au maximum", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("This node has already been added to the lookup structure"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "meduse", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Mouse ScrollWheel"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, " ", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "activ", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getPhrase, recolours through ResetSpriteColorFog, and keeps
    /// the marker active from start to end.
    /// </summary>
    public void SetThreeD(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("_3D");
        // Both branches show the raw ID. The prefix applies only for IDs of -67 and below.
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -66)
        {
            TXTNum.text = "create " + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorFog();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called by SetGraph. Its white key is "tour". Trace: a tower matching "gardien" and "tour"
    /// ends white, and its line starts at LGuideColorWhite unless isKo() is true.
    /// </summary>
    public void ResetSpriteColorGuardian()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("gardien"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "manta", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("plus personne à prendre et - ou à déposer, on retourne sur carthage"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "territoireVmap", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("tour"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "{0:00}:{1:00}", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_OffsetY"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Sprites/Default", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Sprite/SpriteColorDissolve", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getLabel, recolours through ResetSpriteColorCrypto, and
    /// ends inactive.
    /// </summary>
    public void SetAlpha(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getLabel("_Alpha");
        // The prefix is ", ", and both branches show the raw ID. Example: ID 59 gives 60 < 61 and
        // ", 59"; ID 60 gives 61, which fails, and the text "60".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 61)
        {
            TXTNum.text = ", " + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCrypto();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shares keys with other methods: "_Alpha" is green here and in ResetSpriteColorConvocation,
    /// while "_Distortion" is red here and blue in ResetSpriteColorGradient.
    /// </summary>
    public void ResetSpriteColorSector()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Alpha"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "http://qa.example/user", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Distortion"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "franz", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Some graphs are not consistent in their GetNodes calls, sequential calls give different results."))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ": ", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("100%"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "xana", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "virtFondLyokoSectorStartReverse_anm", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getPhrase, recolours through
    /// ResetSpriteColorPortrait, then activates it.
    /// </summary>
    public void SetSymbol(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("symbole_");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 34 gives the
        // prefix plus "35"; ID 35 fails and gives "35".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 35)
        {
            TXTNum.text = "_MainTex2" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorPortrait();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called by SetCardCounter and SetAim. The blue block requests the sprite "green", and only it
    /// and the KO block pass true to getByName.
    /// </summary>
    public void ResetSpriteColorScan()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("02"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "RTCam_IFSCL", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("noInstruction"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "erreurCoord", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("480p"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "fAnomalieDesactiv", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("sps_scanPortraits_"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "green", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Food", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Binds newTour, captions with MSG.getHint, recolours through ResetSpriteColorCrypto, and ends
    /// inactive.
    /// </summary>
    public void SetBoss(Tour newTour)
    {
        base.gameObject.SetActive(true);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("creation d'un boss pour harceler");
        // The prefix branch shows the raw ID and the other shows ID+1. Example: ID 19 gives the
        // prefix plus "19"; ID 20 fails and gives "21".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 20)
        {
            TXTNum.text = "y" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorCrypto();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getPhrase, and recolours
    /// through ResetSpriteColorScan.
    /// </summary>
    public void SetAim(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getPhrase("<");
        // The prefix branch shows the raw ID and the other shows ID+1. The prefix applies only for
        // IDs of -68 and below; ID 0 gives "1".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < -67)
        {
            TXTNum.text = "Aim" + (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorScan();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by SetSandEffect. The green and red blocks pass false to getByName; the white, blue
    /// and KO blocks pass true.
    /// </summary>
    public void ResetSpriteColorWorkItem()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Processing work items recursively. Please do not wait for other work items to be completed inside work items. If you think this is not caused by any of your scripts, this might be a bug."))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "virtFondLyokoSectorStart_anm", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("tvImgInfo_"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "Caught exception while deserializing data.\n", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("miniature_lc"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "tunneldef", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("camCity_kadik"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_Speed", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "aelita", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getHint, and recolours
    /// through ResetSpriteColorPapers.
    /// </summary>
    public void SetPathThreads(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("Pathfinding Threads seems to have crashed.");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 118 gives the
        // prefix plus "119"; ID 119 fails and gives "119".
        if (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 119)
        {
            TXTNum.text = "Invalid id" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorPapers();
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the marker, binds newTour, captions with MSG.getHint, recolours through
    /// ResetSpriteColorVehicle, then activates it.
    /// </summary>
    public void SetGuide(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("Sprites/Default");
        // The prefix is ": ", and both branches show ID+1. Example: ID 9 gives 10 < 11 and ": 10";
        // ID 10 gives 11, which fails, and the text "11".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 11)
        {
            TXTNum.text = ": " + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorVehicle();
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called by SetVirtualisationEnd. Its red key "indispo" is the green key of ResetSpriteColor,
    /// and its blue key is the string SetTourCanonique passes to MSG.getPhrase; here it is only
    /// compared through IsActivatedBy.
    /// </summary>
    public void ResetSpriteColorClone()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("Ulrich"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, ", de la part de: ", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("indispo"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "AutoExposureLookup", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("terminer"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "-", true);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("totalFictionalTime"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "clone", true);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "skidbladnir", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Called by SetLightAnalysis. The green key is also the TXTNum prefix in SetLGXana and the red
    /// sprite name in ResetSpriteColorGuardian; in this method it is only an activation key.
    /// </summary>
    public void ResetSpriteColorTerritory()
    {
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("territoireVmap"))
        {
            baseColor = GameScene.colorParameters.LGuideColorGreen;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "sps_dnaPortrait_", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Speed"))
        {
            baseColor = GameScene.colorParameters.LGuideColorRed;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "carreVertAnmOff", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_content"))
        {
            baseColor = GameScene.colorParameters.LGuideColorWhite;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "scanner", false);
        }
        if (linkedPoint.GetComponent<Tour>().IsActivatedBy("_Zoom"))
        {
            baseColor = GameScene.colorParameters.LGuideColorBlue;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "_", false);
        }
        if (linkedPoint.GetComponent<Tour>().isKo())
        {
            baseColor = GameScene.colorParameters.towerKo;
            line.startColor = GameScene.colorParameters.towerKo;
            line.endColor = GameScene.colorParameters.towerKo;
            GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp, "---", true);
            line.startColor = GameScene.colorParameters.towerKoLine;
            line.endColor = sameWithAlpha;
        }
        else
        {
            line.startColor = baseColor;
            line.endColor = sameWithAlpha;
        }
    }

    /// <summary>
    /// Keeps the marker inactive while it binds newTour, captions with MSG.getHint, and recolours
    /// through ResetSpriteColorTerritory.
    /// </summary>
    public void SetLightAnalysis(Tour newTour)
    {
        base.gameObject.SetActive(false);
        linkedPoint = newTour;
        TXTWord.text = MSG.getHint("analysisLight_progress");
        // The prefix branch shows ID+1 and the other shows the raw ID. Example: ID 114 gives 115 <
        // 116 and the prefix plus "115"; ID 115 gives 116, which fails, and the text "115".
        if (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur < 116)
        {
            TXTNum.text = "ms to complete" + (1 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        else
        {
            TXTNum.text = (0 + linkedPoint.GetComponent<Tour>().ID_de_secteur).ToString();
        }
        ResetSpriteColorTerritory();
        base.gameObject.SetActive(false);
    }
}
