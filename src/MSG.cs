/*
 * Turns keys into localized text from row-keyed tables and writes colored lines into the terminal
 * output. Each get* lookup reads a row from one of the static table instances and takes the column
 * named by VarG.langage. When that cell is empty and the language is not "en", it uses the English
 * column instead. When the lookup throws, it returns a visible not-found marker. The aff* writers
 * wrap a line in color tags from SetColors and put it in front of
 * ActionsF.terminal.graph.aff.text, so the newest line sits on top. The many one-line methods
 * further down only forward to these core lookups and writers, a few changing letter case, and all
 * state they share is the table instances, VarG.langage and the terminal text.
 */
using UnityEngine;
using UnityEngine.UI;
using Google2u;

/// <summary>
/// Derives from MonoBehaviour, but every member here is static, so callers use MSG.name directly
/// without needing a component instance.
/// </summary>
public class MSG : MonoBehaviour
{
    /// <summary>
    /// Each table singleton is read once, when the class is first used. Every getter below goes
    /// through these fields, so reassigning one redirects all lookups on that table.
    /// </summary>
    public static WindowsNames windowNamesInstance = WindowsNames.Instance;
    public static Words wordsInstance = Words.Instance;
    public static Names namesInstance = Names.Instance;
    public static Photos photosInstance = Photos.Instance;
    public static Inventory inventoryInstance = Inventory.Instance;
    public static Readme_Struct readmeStructInstance = Readme_Struct.Instance;
    public static Readme_Cmd readmeCmdInstance = Readme_Cmd.Instance;
    public static Readme_Color readmeColorInstance = Readme_Color.Instance;
    public static Sentences sentencesInstance = Sentences.Instance;
    public static JournalJ journaljInstance = JournalJ.Instance;
    public static Subtitles subtitlesInstance = Subtitles.Instance;


    /// <summary>
    /// Passes the key "indispoVersion" through aff, which translates it, and shows the result in
    /// green.
    /// </summary>
    public static void AffIndispoVersion()
    {
        aff("indispoVersion", MSGcolor.green);
    }

    /// <summary>
    /// Translates msg as a Words key and prepends it as one colored line. For example, aff("x",
    /// MSGcolor.red) adds "&lt;color=#B93E41FF&gt;- " + translation of "x" + "&lt;/color&gt;\n" in
    /// front of the existing terminal text.
    /// </summary>
    public static void aff(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string beforetag = "";
        string aftertag = "";
        // SetColors returns the opening tag at index 0 and the closing tag at index 1. For blue or
        // any color without its own case, both are empty, so the line keeps the terminal's default
        // color.
        beforetag = SetColors(beforetag, aftertag, msc)[0];
        aftertag = SetColors(beforetag, aftertag, msc)[1];
        // Prepending puts the newest message first, and the earlier text is kept in full after the
        // newline.
        ActionsF.terminal.graph.aff.text = beforetag + "- " + getWord(msg) + aftertag + "\n" + ActionsF.terminal.graph.aff.text;
    }
    /// <summary>
    /// Same layout as aff, but msg is shown verbatim with no table lookup, so callers pass text
    /// that is already built or translated.
    /// </summary>
    public static void affMultiple(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string beforetag = "";
        string aftertag = "";
        beforetag = SetColors(beforetag, aftertag, msc)[0];
        aftertag = SetColors(beforetag, aftertag, msc)[1];
        ActionsF.terminal.graph.aff.text = beforetag + "- " + msg + aftertag + "\n" + ActionsF.terminal.graph.aff.text;
    }
    /// <summary>
    /// msg stays as given and only the two fixed words are translated. affDEJAouvert("notes") shows
    /// "- notes " followed by the "deja" and "ouvert" words, separated by single spaces.
    /// </summary>
    public static void affDEJAouvert(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string beforetag = "";
        string aftertag = "";
        beforetag = SetColors(beforetag, aftertag, msc)[0];
        aftertag = SetColors(beforetag, aftertag, msc)[1];
        ActionsF.terminal.graph.aff.text = beforetag + "- " + msg + " " + getWord("deja") + " " + getWord("ouvert") + aftertag + "\n" + ActionsF.terminal.graph.aff.text;
    }

    /// <summary>
    /// Works like affDEJAouvert but ends with the "init" word instead of "ouvert".
    /// </summary>
    public static void affDEJAinit(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string beforetag = "";
        string aftertag = "";
        beforetag = SetColors(beforetag, aftertag, msc)[0];
        aftertag = SetColors(beforetag, aftertag, msc)[1];
        ActionsF.terminal.graph.aff.text = beforetag + "- " + msg + " " + getWord("deja") + " " + getWord("init") + aftertag + "\n" + ActionsF.terminal.graph.aff.text;
    }

    /// <summary>
    /// Looks up mot in the Words table for the current language. The "$" → newline conversion
    /// applies only to the current-language cell, not to the English fallback.
    /// </summary>
    public static string getWord(string mot)
    {
        // Returned as is when the lookup throws, so a missing key shows on screen as "NOTFOUND :
        // key" rather than an empty string.
        string word = "NOTFOUND : " + mot;

        try
        {
            // "$" in a cell marks a line break, so "a$b" is returned as "a", newline, "b".
            word = wordsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            // An empty cell in a non-English column falls back to the English column (_en), which
            // is returned as stored, without the "$" conversion.
            if (word == string.Empty && VarG.langage != "en")
            {
                word = wordsInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            // Whatever the lookup throws is caught here and only logged, so callers always receive
            // a string.
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Same lookup and fallback as getWord, but on the Sentences table.
    /// </summary>
    public static string getSentence(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            word = sentencesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = sentencesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Same lookup and fallback as getWord, on the Names table.
    /// </summary>
    public static string getName(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            word = namesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = namesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }

    /// <summary>
    /// Uses the langue argument instead of VarG.langage. getNameIN("en", key) never takes the
    /// English fallback, because the check compares langue with "en".
    /// </summary>
    public static string getNameIN(string langue, string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            word = namesInstance.GetRow(mot).GetStringData(langue).Replace("$", "\n");
            if (word == string.Empty && langue != "en")
            {
                word = namesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Subtitles are returned without the "$" → newline step, so any "$" in the cell stays in the
    /// text.
    /// </summary>
    public static string getSubtitle(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            word = subtitlesInstance.GetRow(mot).GetStringData(VarG.langage);
            if (word == string.Empty && VarG.langage != "en")
            {
                word = subtitlesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }

    /// <summary>
    /// The marker here has no " : " separator, so key "abc" not found gives "NOTFOUNDabc".
    /// </summary>
    public static string getWName(string mot)
    {
        string word = "NOTFOUND" + mot;

        try
        {
            word = windowNamesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = windowNamesInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Fetches a Readme_Struct entry and converts its inline markers into Unity rich-text tags.
    /// Unlike getWord, "$" is not turned into a newline here, so the "/$" closing marker is still
    /// present when it is matched below.
    /// </summary>
    public static string getReadme_Struct(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            // If this throws, the not-found marker itself still goes through all the marker
            // replacements that follow.
            word = readmeStructInstance.GetRow(mot).GetStringData(VarG.langage);
            if (word == string.Empty && VarG.langage != "en")
            {
                word = readmeStructInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        //Set des couleurs
        for (int i = 0; i <= 23; i++)
        {
            // Builds the keys "color_00" through "color_23", since {0:00} pads i to two digits (i
            // = 5 gives "color_05"). Each text found in Readme_Color is highlighted wherever it
            // appears.
            string cpstr = getReadme_Color("color_" + string.Format("{0:00}", i));
            // The highlight uses the short markers <cb> and </c>. This must run before the tag
            // conversions below, or these markers would stay unconverted. For example, a color
            // entry "ls" turns "type ls" into "type <color=cyan>ls</color>".
            word = word.Replace(cpstr,"<cb>" + cpstr + "</c>");
        }

        // Short markers map to fixed colors: <cr> uses the same red as MSGcolor.red, <cg> the same
        // grey and <cv> the same green, while <cb> becomes cyan.
        word = word.Replace("<cr>", "<color=#B93E41FF>");
        word = word.Replace("<cb>", "<color=cyan>");
        word = word.Replace("<cg>", "<color=#65727DFF>");
        word = word.Replace("<cv>", "<color=#28FF00FF>");
        // A single closing marker </c> serves all four color markers.
        word = word.Replace("</c>", "</color>"); //colors

        //Petites notes et italique
        word = word.Replace("//", "<i><color=#ABCEE7FF><size=16>").Replace("/$", "</size></color></i>");

        // "-/" is replaced by two spaces, which lets a cell carry leading indentation.
        word = word.Replace("-/", "  ");

        return word;
    }
    /// <summary>
    /// Applies the same lookup and the same marker conversion as getReadme_Struct, but on the
    /// Readme_Cmd table. A change to one method's markers does not carry over to the other.
    /// </summary>
    public static string getReadme_Cmd(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            // Like getReadme_Struct, this keeps "$" so the "/$" closing marker can be found later.
            word = readmeCmdInstance.GetRow(mot).GetStringData(VarG.langage);
            if (word == string.Empty && VarG.langage != "en")
            {
                word = readmeCmdInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        //Set des couleurs
        for (int i = 0; i <= 23; i++)
        {
            // Highlights the same 24 color entries, "color_00" to "color_23", in the command text.
            string cpstr = getReadme_Color("color_" + string.Format("{0:00}", i));
            word = word.Replace(cpstr, "<cb>" + cpstr + "</c>");
        }

        word = word.Replace("<cr>", "<color=#B93E41FF>");
        word = word.Replace("<cb>", "<color=cyan>");
        word = word.Replace("<cg>", "<color=#65727DFF>");
        word = word.Replace("<cv>", "<color=#28FF00FF>");
        word = word.Replace("</c>", "</color>"); //colors

        //Petites notes et italique
        word = word.Replace("//", "<i><color=#ABCEE7FF><size=16>").Replace("/$", "</size></color></i>");

        // "-/" becomes two spaces here as well.
        word = word.Replace("-/", "  ");

        return word;
    }
    /// <summary>
    /// Supplies the strings that the two readme getters highlight. Its marker has no separator,
    /// like getWName's, so a missing key yields "NOTFOUND" + key, and that text is then searched
    /// for in the readme text.
    /// </summary>
    public static string getReadme_Color(string mot)
    {
        string word = "NOTFOUND" + mot;

        try
        {
            word = readmeColorInstance.GetRow(mot).GetStringData(VarG.langage);
            if (word == string.Empty && VarG.langage != "en")
            {
                word = readmeColorInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Journal entries use the same lookup and "$" handling as getWord.
    /// </summary>
    public static string getJournalJ(string mot)
    {
        string word = "NOTFOUND : " + mot;

        try
        {
            word = journaljInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = journaljInstance.GetRow(mot)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }

        return word;
    }
    /// <summary>
    /// Photos and Inventory use their own marker prefixes, so a miss shows which table was queried,
    /// e.g. "NOTFOUND photo : 7".
    /// </summary>
    public static string getPhoto(string id)
    {
        string word = "NOTFOUND photo : " + id;

        try
        {
            word = photosInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = photosInstance.GetRow(id)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND photo : " + id);
        }

        return word;
    }

    /// <summary>
    /// Same pattern as getPhoto, on the Inventory table, with the marker "NOTFOUND inventory : ".
    /// </summary>
    public static string getInventory(string id)
    {
        string word = "NOTFOUND inventory : " + id;

        try
        {
            word = inventoryInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if (word == string.Empty && VarG.langage != "en")
            {
                word = inventoryInstance.GetRow(id)._en;
            }
        }
        catch
        {
            Debug.Log("NOTFOUND inventory : " + id);
        }

        return word;
    }

    /// <summary>
    /// Each of these eight parameterless methods does nothing but show the green "indispoVersion"
    /// message.
    /// </summary>
    public static void __BB_OBFUSCATOR_26()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_28()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_39()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_53()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_56()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_64()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_74()
    {
        AffIndispoVersion();
    }

    public static void __BB_OBFUSCATOR_123()
    {
        AffIndispoVersion();
    }

    /// <summary>
    /// From here on, each method taking msg and msc forwards to one of three writers. Those routed
    /// to affMultiple show msg verbatim, those routed to aff translate msg as a Words key first,
    /// and those routed to affDEJAouvert append the "deja"/"ouvert" words.
    /// </summary>
    public static void __(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Forwards to affMultiple with no difference, so a message sent through addMessage looks
    /// exactly like one sent through affMultiple.
    /// </summary>
    public static void addMessage(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void addMessageImportant(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affAlerte(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Goes through aff, so msg must be a Words key. Plain text here shows up as "NOTFOUND : text".
    /// </summary>
    public static void affAvertissement(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affBas(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Also translates through aff, as do affErreur, Afficher, AfficherInfo, affNotif,
    /// affNotification, affStatut and affWithBars.
    /// </summary>
    public static void affBloquant(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affCentre(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affComposite(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affCompteur(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affConnexion(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affCourt(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affDevirt(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affErreur(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void Afficher(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void afficherAlerte(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void AfficherInfo(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affInfo(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Despite its name, this forwards to affDEJAouvert, so " deja ouvert" in the current language
    /// is appended to msg.
    /// </summary>
    public static void affLigne(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void affLog(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affMessageWithBars(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affNotif(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affNotification(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affs(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affSelectedCoordsMalfunction(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affSimple(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void affStatut(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void affWithBars(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void concatMessagesWhitBars(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void DebugWarning(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void envoyer(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void envoyerAlerte(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void messageAtWorld(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void send(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void sendAlerte(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void sendInfo(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void sendMessage(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void showMessage(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void showNotification(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Several of the following methods also end in affDEJAouvert, while the rest split between aff
    /// and affMultiple, so check each target before changing how messages are built.
    /// </summary>
    public static void __BB_OBFUSCATOR_6(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_7(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Routes through aff, so msg is translated as a Words key.
    /// </summary>
    public static void __BB_OBFUSCATOR_16(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_24(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_30(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_31(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_40(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_44(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_49(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_50(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_58(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_60(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_61(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_62(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_72(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_73(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_90(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_91(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_99(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affDEJAouvert(msg, msc);
    }

    public static void __BB_OBFUSCATOR_103(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_109(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_112(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    public static void __BB_OBFUSCATOR_118(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        aff(msg, msc);
    }

    public static void __BB_OBFUSCATOR_126(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        affMultiple(msg, msc);
    }

    /// <summary>
    /// Returns the getWord translation unchanged. Every string method down to traduireTexte does
    /// the same, except getNom, getPhrase and the case-changing variants.
    /// </summary>
    public static string espacer(string mot)
    {
        return getWord(mot);
    }

    public static string get(string mot)
    {
        return getWord(mot);
    }

    public static string getAide(string mot)
    {
        return getWord(mot);
    }

    public static string getCaption(string mot)
    {
        return getWord(mot);
    }

    public static string getHint(string mot)
    {
        return getWord(mot);
    }

    public static string getLabel(string mot)
    {
        return getWord(mot);
    }

    public static string getLibelle(string mot)
    {
        return getWord(mot);
    }

    public static string getLocalizedWord(string mot)
    {
        return getWord(mot);
    }

    public static string getMessage(string mot)
    {
        return getWord(mot);
    }

    public static string getMessageByID(string mot)
    {
        return getWord(mot);
    }

    public static string getMessageByLocalizedName(string mot)
    {
        return getWord(mot);
    }

    public static string getMot(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// Reads the Names table instead of Words.
    /// </summary>
    public static string getNom(string mot)
    {
        return getName(mot);
    }

    /// <summary>
    /// Reads the Sentences table instead of Words.
    /// </summary>
    public static string getPhrase(string mot)
    {
        return getSentence(mot);
    }

    public static string getRaccourci(string mot)
    {
        return getWord(mot);
    }

    public static string getShortWord(string mot)
    {
        return getWord(mot);
    }

    public static string getString(string mot)
    {
        return getWord(mot);
    }

    public static string getTerm(string mot)
    {
        return getWord(mot);
    }

    public static string getText(string mot)
    {
        return getWord(mot);
    }

    public static string getTexte(string mot)
    {
        return getWord(mot);
    }

    public static string getTitle(string mot)
    {
        return getWord(mot);
    }

    public static string getWordA(string mot)
    {
        return getWord(mot);
    }

    public static string getWordB(string mot)
    {
        return getWord(mot);
    }

    public static string getWordBrut(string mot)
    {
        return getWord(mot);
    }

    public static string getWordC(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// Upper-cases only the first character and leaves the rest as returned. A not-found result
    /// begins with "N" and so passes through unchanged.
    /// </summary>
    public static string getWordCapitalized(string mot)
    {
        string word = getWord(mot);
        return word.Substring(0, 1).ToUpper() + word.Substring(1);
    }

    public static string getWordD(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// getWordLowered and getWordMin both give the lowercase form, and getWordMaj and getWordUpper
    /// both give the uppercase form, each using the current culture's casing rules.
    /// </summary>
    public static string getWordLowered(string mot)
    {
        return getWord(mot).ToLower();
    }

    public static string getWordMaj(string mot)
    {
        return getWord(mot).ToUpper();
    }

    public static string getWordMin(string mot)
    {
        return getWord(mot).ToLower();
    }

    public static string getWordSafe(string mot)
    {
        return getWord(mot);
    }

    public static string getWordTexte(string mot)
    {
        return getWord(mot);
    }

    public static string getWordUpper(string mot)
    {
        return getWord(mot).ToUpper();
    }

    public static string motCle(string mot)
    {
        return getWord(mot);
    }

    public static string stringIntitulle(string mot)
    {
        return getWord(mot);
    }

    public static string trad(string mot)
    {
        return getWord(mot);
    }

    public static string traduction(string mot)
    {
        return getWord(mot);
    }

    public static string traduire(string mot)
    {
        return getWord(mot);
    }

    public static string Traduire(string mot)
    {
        return getWord(mot);
    }

    public static string traduireTexte(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// The string methods from here to the end of the list mostly return getWord, but some read
    /// Names or Inventory, so each one's table differs.
    /// </summary>
    public static string __BB_OBFUSCATOR_0(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_1(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_8(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_11(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// Reads the Names table.
    /// </summary>
    public static string __BB_OBFUSCATOR_12(string mot)
    {
        return getName(mot);
    }

    public static string __BB_OBFUSCATOR_13(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// Reads the Inventory table, so a miss gives the "NOTFOUND inventory" marker.
    /// </summary>
    public static string __BB_OBFUSCATOR_15(string mot)
    {
        return getInventory(mot);
    }

    public static string __BB_OBFUSCATOR_23(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_27(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_36(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_48(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_52(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_54(string mot)
    {
        return getInventory(mot);
    }

    public static string __BB_OBFUSCATOR_67(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_69(string mot)
    {
        return getName(mot);
    }

    public static string __BB_OBFUSCATOR_70(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_77(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_84(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_86(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_89(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_92(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_97(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_100(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_104(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_107(string mot)
    {
        return getName(mot);
    }

    public static string __BB_OBFUSCATOR_114(string mot)
    {
        return getName(mot);
    }

    public static string __BB_OBFUSCATOR_116(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_117(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_122(string mot)
    {
        return getInventory(mot);
    }

    public static string __BB_OBFUSCATOR_127(string mot)
    {
        return getWord(mot);
    }

    public static string __BB_OBFUSCATOR_128(string mot)
    {
        return getInventory(mot);
    }

    public static string __BB_OBFUSCATOR_129(string mot)
    {
        return getWord(mot);
    }

    /// <summary>
    /// Maps a color to its opening and closing rich-text tags as a new two-element array. Only red,
    /// grey and green have tags.
    /// </summary>
    private static string[] SetColors(string beforetag, string aftertag, MSGcolor msc = MSGcolor.blue)
    {

        switch (msc)
        {
            // These three hex values match the <cr>, <cg> and <cv> replacements used by the readme
            // getters.
            case MSGcolor.red:
                string[] array = new string[2];
                array[0] = "<color=#B93E41FF>";
                array[1] = "</color>";
                return array;
            case MSGcolor.grey:
                string[] array2 = new string[2];
                array2[0] = "<color=#65727DFF>";
                array2[1] = "</color>";
                return array2;
            case MSGcolor.green:
                string[] array3 = new string[2];
                array3[0] = "<color=#28FF00FF>";
                array3[1] = "</color>";
                return array3;
            // Blue, the default argument everywhere, ends up here, so "blue" messages carry no
            // color tag at all.
            default:
                string[] array4 = new string[2];
                array4[0] = string.Empty;
                array4[1] = string.Empty;
                return array4;
        }
    }
}
