/*
 * Holds a list of small images and one large image; raz puts each of them back on its "off"
 * sprite.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class TableauxBleus : MonoBehaviour
{

    public List<Image> tableauxB = new List<Image>();

    public Image tableauBig;

    public Sprite sp_tableauOff;
    public Sprite sp_tableauBigOff;

    public void raz()
    {
        foreach (Image tabloc in tableauxB)
        {
            tabloc.sprite = sp_tableauOff;
        }

        tableauBig.sprite = sp_tableauBigOff;
    }

}
