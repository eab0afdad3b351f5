using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Commandes des touches de raccouci claviers.
/// définie en temps normal dans l'inspector
/// </summary>
public class FKeyCommandes
{
    //variable pour publique pour faire le lien avec le inspector 
    //pour chaque champs visible dans le shortcut manager il faut l'ajouter, il n'y a pas a l'initialiser comme c'est fait plus bas dans "initialisation()"
    static public FKeyCommandes F1command;
    static public FKeyCommandes F2command;
    static public FKeyCommandes F3command;
    static public FKeyCommandes F4command;
    static public FKeyCommandes F5command;
    static public FKeyCommandes F6command;
    static public FKeyCommandes F7command;
    static public FKeyCommandes F8command;

    //liste de toute les commandes créées
    static public List<FKeyCommandes> liste = new List<FKeyCommandes>();

    //nom assigné a cette variable
    public string nom = string.Empty;

    //assigné dans le script que je met dans un autre dossier pour l'inspector
    public string name = string.Empty;

    //je demande la valeur comme ça ne veut pas dire que se sera le nom de la valeur
    //comme on a déja l'exact nom dans l'inspector c'est bien comme ça.
    public FKeyCommandes(string newName)
    {

        // Only name is set; nom stays empty until SetValue or chargerCommandes assigns it.
        name = newName;

        //chaque keycommande que l'on crée est placé dans la liste static
        liste.Add(this);
    }

    //permet de savoir si la méthode a déja été utilisée pour éviter de la réappeller une seconde fois
    static private bool init = false;

    public static void initialisation()
    {
        // The guard keeps a second call from creating eight more commands, which would append to
        // liste and shift the positions used by SetValue and chargerCommandes.
        if (!init)
        {
            init = true;
            F1command = new FKeyCommandes("F1command");
            F2command = new FKeyCommandes("F2command");
            F3command = new FKeyCommandes("F3command");
            F4command = new FKeyCommandes("F4command");
            F5command = new FKeyCommandes("F5command");
            F6command = new FKeyCommandes("F6command");
            F7command = new FKeyCommandes("F7command");
            F8command = new FKeyCommandes("F8command");
        }
    }

    /// <summary>
    /// cutValeurX0 is 1-based: 1 targets liste[0] (F1command when initialisation() built the list),
    /// 8 targets liste[7]. Zero or a value above liste.Count throws ArgumentOutOfRangeException
    /// before anything is saved.
    /// </summary>
    public static void SetValue(int cutValeurX0, string cutValeurS)
    {
        liste[cutValeurX0 - 1].nom = cutValeurS;
        XMLHandler.sauvegarderPreferences();
    }

    public static void chargerCommandes(List<string> shortcutFliste)
    {
        // Loops over the commands, not the stored values, so extra stored values are ignored and
        // commands past the end of shortcutFliste keep their current nom. Nothing is saved here.
        for (int i = 0; i < liste.Count; i++)
        {
            if (shortcutFliste.Count > i)
            {
                liste[i].nom = shortcutFliste[i];
            }
        }
    }
}
