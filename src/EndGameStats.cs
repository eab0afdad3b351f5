using UnityEngine;

public class EndGameStats : MonoBehaviour {

    /// <summary>
    /// Quelle est la raison de fin de jeu
    /// </summary>
    public static string gameOverReason = "";

    /// <summary>
    /// Nombre de virtualisation
    /// </summary>
    public static int nbVirt = 0;

    /// <summary>
    /// Nombre de fois qu'il a eu besoin de rescue dans les Frontières
    /// </summary>
    public static int nbFrontiereRescue = 0;

    /// <summary>
    /// Nombre de timeline créée
    /// </summary>
    public static int timelineCreated = 0;

    /// <summary>
    /// Nombre de reboot entrainés au cours de la partie
    /// </summary>
    public static int nbReboots = 0;

    /// <summary>
    /// Se remet tout à zéro
    /// </summary>
    public static void raz()
    {
        // Only these static fields are reset; the most-defeated and lost counts are computed from
        // other lists instead.
        gameOverReason = "";
        nbVirt = 0;
        nbFrontiereRescue = 0;
        timelineCreated = 0;
        nbReboots = 0;
        anomalyCaused = 0;
        tempsJeu = 0;
    }

    /// <summary>
    /// Nombre d'anomalie que ta créée ton code
    /// </summary>
    public static int anomalyCaused = 0;

    /// <summary>
    /// Nombre de secondes passées dans les Frontières
    /// </summary>
    public static int tempsJeu = 0;

    /// <summary>
    /// Monstre le plus virtualisé
    /// </summary>
    public static string getMostKilledMonster()
    {   
        string s = "";
        int max = 0;

        // Only entries with monsterCounter set count, and strict comparison keeps the earliest
        // entry on a tie.
        foreach (RefLyokoLife rll in RefLyokoLife.refListe)
        {
            if (rll.monsterCounter && rll.totalDevirt > max)
            {
                s = rll.nomTraduit;
                max = rll.totalDevirt;
            }
        }

        // When no counted entry has any defeat, the translated "aucun" word is returned instead of
        // a name.
        if (max == 0)
        {
            s = MSG.getWord("aucun");
        }

        return s;
    }

    /// <summary>
    /// Nombre de Lyokoguerriers perdus
    /// </summary>
    public static string getLostLGnum()
    {
        int nb = 0;

        // The count is returned as text, so zero lost gives "0".
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.isPerdu())
            {
                nb += 1;
            }
        }

        return nb.ToString();
    }
}
