/*
 * Holds UI references, set through the Inspector, for a panel about another game: two images, two
 * texts and three ButtonOtherGame entries.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuInsideOtherGame : MonoBehaviour
{
    public Image gameMiniature;
    public Image gameScreen;
    public Text gameName;
    public Text gameDescription;
    public ButtonOtherGame gameNews;
    public ButtonOtherGame gameSocial;
    public ButtonOtherGame gameTrailer;

    public void initialisation()
    {
    }
}
