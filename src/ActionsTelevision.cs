/*
 * Runs a television window that cycles a news banner and an illustration. Each updateTXT call
 * first rebuilds listeInfos from the attacks and picks a background from the fictional hour and
 * the weather. It then shows either the next attack headline under the special-edition banner or,
 * when there are no attacks, a random trivia item. Image changes run through aff after a DOTween
 * vertical shrink, so the picture collapses and then grows back with the new sprite.
 * initialisation must run before the other methods, because it fetches graph and fills the trivia
 * keys.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;


public class ActionsTelevision : ActionsF {

	/// <summary>
	/// Number of empty-list updates left before a new trivia item is drawn. After a draw it is set
	/// to 1, so each trivia item stays on screen for two consecutive updates.
	/// </summary>
	private int waitForNextTrivia = 1;
    private List<string> triviaList = new List<string>();
    public List<TypeAttaque> listeNewInfos = new List<TypeAttaque>();
    public List<TypeAttaque> listeInfos = new List<TypeAttaque>();
    public FTelevisionPrefab graph;
    public int currentInfo = 0;
    private int triviaID = 0;

    public ActionsTelevision(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelevisionPrefab>();

        listeNewInfos.Clear();
        listeInfos.Clear();
        currentInfo = 0;
        triviaID = 0;
        triviaList.Clear();

        // Each key becomes the text key "tv" + key and the sprite name "tvImgInfo_" + key in
        // updateTXT.
        triviaList.AddMany(
			"Classic",
			"Paco",
			"Canteen",
			"Pills",
			"Journal",
			"Foot",
			"Weather",
			"Money",
			"Concert",
			"Firemen",
			"Police",
			"Phones",
			"Forest",
			"Food",
			"TrainStation",
			"Hospital",
			"Bus",
			"SwimmingPool",
			"Space",
			"Streets"
        );
    }

    /// <summary>
    /// Setting waitForNextTrivia to 0 makes the next empty-list update draw a fresh trivia item at
    /// once.
    /// </summary>
    public void razAll()
    {
        listeNewInfos.Clear();
        listeInfos.Clear();
        currentInfo = 0;
        waitForNextTrivia = 0;
        triviaID = 0;

        graph.txtBandeau0.text = string.Empty;
        graph.txtBandeau1.text = string.Empty;
        graph.imageInfo.sprite = graph.ImagesInfo[0];
        graph.BandeauEditionSpeciale.SetActive(false);
    }


    public override void onOpenStarted()
    {
        waitForNextTrivia = 0;
        actualiserChaine();
        graph.BandeauEditionSpeciale.SetActive(true);

        // The text is set while the banner is briefly active, and the banner then stays hidden
        // until updateTXT finds attacks.
        graph.TXTeditionSpeciale.text = "editionSpeciale".getWord().ToUpper();
        graph.BandeauEditionSpeciale.SetActive(false);
        updateTXT();
    }




    public void updateTXT()
    {
        actualiserChaine();
        if (listeInfos.Count == 0)
        {
            this.currentInfo = 0;
            if (waitForNextTrivia == 0)
            {
                // Range with int arguments excludes the maximum, so the index is always valid for
                // triviaList.
                this.triviaID = UnityEngine.Random.Range(0, triviaList.Count);
                this.waitForNextTrivia = 1;
            }
            else
            {
                this.waitForNextTrivia = this.waitForNextTrivia - 1;
            }
            String triviaSTR = (this.triviaList[this.triviaID]).ToString();
            graph.txtBandeau1.text = " // " + ("tv" + triviaSTR).getWord().ToUpper() + " ";
            graph.BandeauEditionSpeciale.SetActive(false);
            if (triviaSTR == string.Empty)
            {
                graph.imageInfo.sprite = graph.ImagesInfo[0];
            }
            else
            {
                if (VarG.cipherEasterEgg)
                {
                    foreach (Sprite sp in graph.ImagesInfoCipher)
                    {
                        // Matches a sprite named tvImgInfo_Cipher plus a random suffix from 0 to
                        // 5. The suffix is drawn again for each sprite checked, and a match swaps
                        // the image even when that sprite is already shown.
                        if (sp.name == ("tvImgInfo_Cipher" + UnityEngine.Random.Range(0, 6)))
                        {
                            graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(() => aff(sp));
                            break;
                        }
                    }
                }
                else
                {
                    foreach (Sprite sp in graph.ImagesInfo)
                    {
                        if (sp.name == ("tvImgInfo_" + triviaSTR))
                        {
                            // Skips the collapse-and-grow animation when the matching sprite is
                            // already displayed.
                            if (graph.imageInfo.sprite != sp)
                            {
                                graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(() => aff(sp));
                            }
                            break;
                        }

                    }

                }

            }


        }
        else
        {
            // The index advances before display and wraps at the end. With 3 headlines and
            // currentInfo at 2, it becomes 3 and resets to 0.
            this.currentInfo = this.currentInfo + 1;
            graph.BandeauEditionSpeciale.SetActive(true);
            if (this.currentInfo >= this.listeInfos.Count)
            {
                this.currentInfo = 0;
            }
            graph.txtBandeau1.text = " // " + ("tv" + this.listeInfos[this.currentInfo]).getWord().ToUpper() + " ";
            foreach (Sprite sp in graph.ImagesInfo)
            {
                if (sp.name == ("tvImgInfo_" + this.listeInfos[this.currentInfo]))
                {
                    if (graph.imageInfo.sprite != sp)
                    {
                        graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(() => aff(sp));
                    }
                    break;
                }

            }
        }//fin else
    }//fin update



    /// <summary>
    /// Rebuilds listeInfos as a duplicate-free list in first-seen order, then picks the background
    /// sprite.
    /// </summary>
    private void actualiserChaine()
    {
        listeNewInfos.Clear();
        foreach (AttaqueTour a in AttaqueTour.liste)
        {
            if (!a.recyclable)
                listeNewInfos.Add(a.typeAttaque);
        }
        // WeatherDisaster and Meteore are carried over from the previous list, so once shown they
        // stay on air after their attack is gone, until razAll or initialisation clears them.
        foreach (TypeAttaque t in listeInfos)
        {
            if (t == TypeAttaque.WeatherDisaster || t == TypeAttaque.Meteore)
                listeNewInfos.Add(t);
        }
        listeInfos.Clear();
        foreach (TypeAttaque t in listeNewInfos)
        {
            if (!listeInfos.Contains(t))
                listeInfos.Add(t);
        }
        if (listeInfos.Contains(TypeAttaque.WeatherDisaster))
        {
            // Night covers hours 21 through 5, so hour 20 still counts as day.
            if (VarG.fictionalTime.Hour > 20 || VarG.fictionalTime.Hour < 6)
            {
                graph.mainBG.sprite = graph.bgNightCold;
            }
            else
            {
                graph.mainBG.sprite = graph.bgDayCold;
            }
        }
        else
        {
            if (VarG.fictionalTime.Hour > 20 || VarG.fictionalTime.Hour < 6)
            {
                graph.mainBG.sprite = graph.bgNight;
            }
            else
            {
                graph.mainBG.sprite = graph.bgDay;
            }
        }
    }



    public void correspondanceTXT()
    {
        // Copies the current headline into the second banner text field.
        graph.txtBandeau0.text = this.graph.txtBandeau1.text;
    }



    /// <summary>
    /// Completion callback of the shrink tween: it swaps in the sprite while the image is
    /// collapsed, then grows it back over 0.5 seconds.
    /// </summary>
    public void aff(Sprite sp)
    {
        graph.imageInfo.sprite = sp;
        graph.imageInfoEnsemble.transform.DOScaleY(1f, 0.5f);
    }
}
