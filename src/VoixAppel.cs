/*
 * Builds a fixed set of named phone-call voices and links each one to the voices it counts as its
 * counterparts. Each instance adds itself to the shared static liste when it is constructed, and
 * stores the names of up to two counterparts only as text. One of the initialisation methods must
 * run afterwards: it resolves those names through a first-match lookup over liste into references
 * in contreVoix, and adds grade-based two-way links. Every initialisation method clears and
 * rebuilds every list, so the last one called decides the result. The boolean check methods then
 * scan contreVoix by reference and write a Debug.Log line, each under its own condition.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Creating any instance also appends it to liste, so a voice made outside the fourteen static
/// fields takes part in every later initialisation pass and every name lookup.
/// </summary>
public class VoixAppel
{

	/// <summary>
	///Nom du perso
	/// </summary>
	public string nom = string.Empty;
	/// <summary>
	///nom traduit
	/// </summary>
	public string nomTraduit = string.Empty;
	/// <summary>
	///nom secondaire
	/// </summary>
	public string nomSecondaire = string.Empty;
	/// <summary>
	///costume unique quand il appelle
	/// </summary>
	public bool uniqueCostume = false;
	/// <summary>
	/// Selects which voices an initialisation method cross-links. Among the fourteen static voices
	/// only 0 to 3 occur: four voices have 0, seven have 1, two have 2, and delmas alone has 3.
	/// </summary>
	public uint grade = 0;
	/// <summary>Les appels opposées possible à l'appel actuel</summary>
	public List<VoixAppel> contreVoix = new List<VoixAppel>();
	/// <summary>
	/// Raw name of the first counterpart, kept as text because the named voice may not exist yet
	/// while the static fields are still being built. An initialisation method turns it into a
	/// reference, and an empty value means no counterpart.
	/// </summary>
	public string contreVoixWaitToAdd = string.Empty;
	/// <summary>
	/// Holds what MSG.getWord returns for "phoneBlock_" followed by the constructor's reason
	/// argument, not the argument itself; an empty argument still produces the key "phoneBlock_".
	/// </summary>
	public string raisonBlocage = string.Empty;
	/// <summary>
	/// Optional second counterpart name, resolved the same way; among the static voices only
	/// hiroki, nicolas and herve set it.
	/// </summary>
	public string contreVoixWaitToAdd2 = string.Empty;
	public uint id;
	/// <summary>
	/// Registry of every constructed voice in creation order. It must stay declared above the
	/// static voice fields, because C# runs static field initialisers in textual order and the
	/// constructor's liste.Add would otherwise find a null list. Its order also decides which voice
	/// a name lookup returns and which links survive an initialisation pass.
	/// </summary>
	public static List<VoixAppel> liste = new List<VoixAppel>();
	/// <summary>
	/// Arguments map in order to grade, unique-costume flag, nom, first counterpart name, second
	/// counterpart name, block-reason suffix and nomSecondaire, so the fourth argument names a
	/// counterpart, not this voice.
	/// </summary>
	public static VoixAppel stern = new VoixAppel(0, true, "stern", "delmas", string.Empty, "partVacances", "schtern");
	public static VoixAppel dellarobbia = new VoixAppel(0, true, "dellarobbia", "delmas", string.Empty, "partVacances", "dellarrobbia");
	public static VoixAppel dunbar = new VoixAppel(0, true ,"dunbar", "delmas", string.Empty, "partVacances", "dinbar");
	/// <summary>
	/// ishiyama is the only grade-0 voice with the unique-costume flag off. hiroki also gets it as
	/// an extra counterpart in every initialisation method.
	/// </summary>
	public static VoixAppel ishiyama = new VoixAppel(0, false, "ishiyama", "delmas", string.Empty, "corveesmaison", "ishiama");
	public static VoixAppel johnny = new VoixAppel(1, true, "johnny", "hiroki", string.Empty, "potdecolle", "johny");
	/// <summary>
	/// hiroki names two counterparts, johnny and milly. With ishiyama added by the initialisation
	/// methods, its list after completeInitialisation is [johnny, milly, ishiyama], provided each
	/// name resolves to the voice with that nom.
	/// </summary>
	public static VoixAppel hiroki = new VoixAppel(1, false, "hiroki", "johnny", "milly" , "chantage", "iroki");
	public static VoixAppel milly = new VoixAppel(1, false, "milly", "tamiya", string.Empty, "potdecolle", "mily");
	public static VoixAppel tamiya = new VoixAppel(1, false, "tamiya", "milly", string.Empty, "potdecolle", "tamia");
	/// <summary>
	/// nicolas and herve each name sissi first and each other second, so each ends up in the
	/// other's list.
	/// </summary>
	public static VoixAppel nicolas = new VoixAppel(1, false, "nicolas", "sissi", "herve", "potdecolle", "nico");
	public static VoixAppel herve = new VoixAppel(1, false, "herve", "sissi", "nicolas", "potdecolle", "herb");
	public static VoixAppel jimmorales = new VoixAppel(2, false, "jimmorales", "hertz", string.Empty, "heuredecolle", "jim");
	public static VoixAppel hertz = new VoixAppel(2, false, "hertz", "jimmorales", string.Empty, "sortiescolaire", "suzanne");
	/// <summary>
	/// sissi names delmas and delmas names sissi, so the link is made from both sides by name
	/// alone.
	/// </summary>
	public static VoixAppel sissi = new VoixAppel(1, false, "sissi", "delmas", string.Empty, "potdecolle", "sisi");
	/// <summary>
	/// delmas is the only grade-3 voice and the last field, so it is also the last entry in liste,
	/// which completeInitialisation depends on.
	/// </summary>
	public static VoixAppel delmas = new VoixAppel(3, false, "delmas", "sissi", string.Empty, "convocation", "jeanpierredelmas");

    /// <summary>
    /// Every parameter is optional. With no arguments the voice has grade 0, empty names and no
    /// counterparts, yet MSG.getName and MSG.getWord are still called and the instance is still
    /// appended to liste.
    /// </summary>
    public VoixAppel(uint GRADE = 0, bool UC = false, string NOM = "", string contreVoixNew = "", string contreVoixNew2 = "", string raisonBlocageNew = "", string NOM_secondaire = "")
    {
        nom = NOM;
        // The translated name is computed once, here, while the static fields are initialised for
        // the predefined voices; it is not refreshed later.
        nomTraduit = MSG.getName(nom);
        nomSecondaire = NOM_secondaire;
        uniqueCostume = UC;
        grade = GRADE;
        // Counterparts are stored only by name at this point; contreVoix stays empty until an
        // initialisation method runs.
        contreVoixWaitToAdd = contreVoixNew;
        contreVoixWaitToAdd2 = contreVoixNew2;
        raisonBlocage = MSG.getWord("phoneBlock_" + raisonBlocageNew);
        // Appending is what makes the voice visible to the lookups and to the initialisation
        // loops. Nothing removes entries, so liste only grows.
        liste.Add(this);
    }

    /// <summary>Determine si le current a le paramètre en tant que contre voix</summary>
    public bool isAcontreVoix(VoixAppel voix)
    {
        // True as soon as voix is found in contreVoix by reference. Before any initialisation
        // method has run the list is empty, so the result is false and the miss is logged.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        // Logs only on a miss. Reading voix.nom there throws when voix is null and the list holds
        // no null entry; a null entry can be present when a counterpart name failed to resolve.
        if (!r) Debug.Log(nom + " n'a pas pour contrevoix " + voix.nom);
        return r;
    }
    public bool notContreVoixTriangle(VoixAppel voix)
    {
        // Inverse test: starts true, becomes false when voix is in contreVoix, and logs only in
        // that found case.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "Fullscreen Triangle" + voix.nom);
        return r;
    }
    public bool alwaysTrueDistance(VoixAppel voix)
    {
        // The start value and the value set on a match are both true, so this returns true for any
        // voix and its log line never runs.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "_Distance" + voix.nom);
        return r;
    }
    public bool alwaysFalseAlpha(VoixAppel voix)
    {
        // The start value and the value set on a match are both false, so this returns false for
        // any voix and logs on every call.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "_Alpha" + voix.nom);
        return r;
    }
    public bool isAcontreVoixDna(VoixAppel voix)
    {
        // Same reference membership test as isAcontreVoix; only the text joined between the two
        // names in the miss log differs.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "dnaEarthCode" + voix.nom);
        return r;
    }
    public bool isAcontreVoixGardien(VoixAppel voix)
    {
        // True only on a reference match; on a miss it logs nom, its marker text and voix.nom run
        // together with no separators.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "gardien" + voix.nom);
        return r;
    }
    public bool alwaysFalseSprite(VoixAppel voix)
    {
        // Returns false whatever contreVoix holds. The scan only decides when the loop stops, and
        // the log runs on every call.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "Sprites/Default" + voix.nom);
        return r;
    }
    public bool alwaysFalseButton(VoixAppel voix)
    {
        // Same constant false result and unconditional log as alwaysFalseSprite, with different
        // marker text.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "kadikeon_btn1" + voix.nom);
        return r;
    }
    public bool isAcontreVoixPivot(VoixAppel voix)
    {
        // Membership test: true on a reference match, and the log is written only on a miss.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "Invalid pivot nodes (null)" + voix.nom);
        return r;
    }
    public bool isAcontreVoixLut(VoixAppel voix)
    {
        // Membership test with the same result rules as isAcontreVoix; only the logged marker
        // differs.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "_Lut2D_Params" + voix.nom);
        return r;
    }
    public bool alwaysFalseSelected(VoixAppel voix)
    {
        // Always false, and always logs, because both assignments store false.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "selected" + voix.nom);
        return r;
    }
    public bool isAcontreVoixFranz(VoixAppel voix)
    {
        // Membership test; on a miss it logs the two names with its own marker between them.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "franz" + voix.nom);
        return r;
    }
    public bool alwaysTrueDoor(VoixAppel voix)
    {
        // Always true, like alwaysTrueDistance, so the log is never reached.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "OpenDCdoor_delayed" + voix.nom);
        return r;
    }
    public bool notContreVoixTour(VoixAppel voix)
    {
        // True when voix is absent. When it is present, the log puts nom first, then the message,
        // then voix.nom directly after it.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + ": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour" + voix.nom);
        return r;
    }
    public bool alwaysFalseRaz(VoixAppel voix)
    {
        // Always false. The logged text carries Unity rich-text color tags, which the Unity
        // console renders as coloured text.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "<color=orange>RAZ_STEP_1</color>" + voix.nom);
        return r;
    }
    public bool notContreVoixAgent(VoixAppel voix)
    {
        // Inverse test: false and logged only when voix is already a counterpart, true otherwise.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "The agent must be of type Agent. Agent was of type " + voix.nom);
        return r;
    }
    public bool notContreVoixCrop(VoixAppel voix)
    {
        // Inverse test with the same rules as notContreVoixTriangle.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "_YCrop" + voix.nom);
        return r;
    }
    public bool notContreVoixScan(VoixAppel voix)
    {
        // Inverse test: returns false and logs when voix is found; returns true silently when it
        // is absent.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "dejaScan" + voix.nom);
        return r;
    }
    public bool alwaysTrueKrabe(VoixAppel voix)
    {
        // Always true; the match branch assigns the value r already holds.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "krabe" + voix.nom);
        return r;
    }
    public bool alwaysFalseTexture(VoixAppel voix)
    {
        // Always false and logs on every call.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "_MainTex2" + voix.nom);
        return r;
    }
    public bool alwaysFalseSpace(VoixAppel voix)
    {
        // Always false; it logs the two names separated by a single space.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + " " + voix.nom);
        return r;
    }
    public bool alwaysFalseFormat(VoixAppel voix)
    {
        // Always false. The "{0:00}" text is logged literally, because plain string concatenation
        // does not apply format placeholders.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + "{0:00}" + voix.nom);
        return r;
    }
    public bool notContreVoixColon(VoixAppel voix)
    {
        // Inverse test; when voix is found it logs "nom: voix.nom" and returns false.
        bool r = true;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = false;
                break;
            }
        }
        if (!r) Debug.Log(nom + ": " + voix.nom);
        return r;
    }
    public bool isAcontreVoixSissi(VoixAppel voix)
    {
        // Membership test: true on a reference match, with a miss log otherwise.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "sissi" + voix.nom);
        return r;
    }
    public bool isAcontreVoixNicolas(VoixAppel voix)
    {
        // Membership test with the same rules as isAcontreVoix and its own log marker.
        bool r = false;
        foreach (VoixAppel v in contreVoix)
        {
            if (v == voix)
            {
                r = true;
                break;
            }
        }
        if (!r) Debug.Log(nom + "nicolas" + voix.nom);
        return r;
    }

    //----------------------------------------------
	private static VoixAppel getByNameAlt1(string name)
	{
		// Scans liste in creation order and returns the first voice whose nom, nomTraduit or
		// nomSecondaire equals name under C#'s ordinal, case-sensitive string ==; returns null
		// when nothing matches. Example: "milly" is checked against stern through tamiya and
		// returns milly at position 7, unless an earlier voice's translated name is also "milly".
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant1()
	{
		// Rebuilds each list in liste order. Each voice is cleared and gets its resolved
		// counterpart names, and List accepts a null from a failed lookup. Grade-7 voices are then
		// linked both ways with grade-2 and grade-0 voices. No static voice has grade 7, so for
		// those only the names and hiroki's extra link apply.
		foreach (VoixAppel voix in liste)
		{
			// Clearing each voice inside the loop, not once before it, means a back-link pushed
			// into a voice later in liste is erased when the loop reaches that voice; only
			// back-links into earlier voices survive.
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt8(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt11(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 7))
			{
				// Links are added in both directions with no duplicate check, so a voice already
				// named as a counterpart can appear twice.
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 2))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			// hiroki gets ishiyama after the grade links, whatever its grade, in every
			// initialisation method.
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt2(string name)
	{
		// Same first-match scan as getByNameAlt1: name order in liste decides ties, and null comes
		// back when nothing matches.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant2()
	{
		// Links grade-1 voices with grade-1 and grade-0 voices. A grade-1 voice meets itself in
		// the first inner loop and is added to its own list twice. Example: johnny's pass gives it
		// hiroki (named), johnny twice, the six other grade-1 voices and the four grade-0 voices.
		// Then each later grade-1 voice appends itself to johnny once more.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt4(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt14(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 1))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 1))
					{
						// This back-link into the grade-0 voices persists, because they all come
						// before every grade-1 voice in liste and are not cleared again.
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt3(string name)
	{
		// Identical first-match lookup by nom, translated name or secondary name; null on no
		// match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt4(string name)
	{
		// Identical first-match lookup; the first entry in liste that matches wins.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant3()
	{
		// Grade-4 voices link with grade-5 and grade-0 voices. No static voice has grade 4 or 5,
		// so for them this pass only resolves names and adds hiroki's ishiyama.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt6(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt19(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 4))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 5))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt5(string name)
	{
		// Identical lookup to getByNameAlt1, returning null when no voice matches.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt6(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant4()
	{
		// Grade-4 voices link with grade-8 and grade-0 voices. Neither grade occurs among the
		// static voices except 0, so no grade links form for them.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt19(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt6(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 4))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 8))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt7(string name)
	{
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant5()
	{
		// Both inner loops select grade 0, so each grade-0 voice would be linked twice with any
		// grade-7 voice; no static voice has grade 7.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt8(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt13(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 7))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 0))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt8(string name)
	{
		// Identical first-match lookup; a name shared by two voices returns the earlier one.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant6()
	{
		// Grade-0 voices link with grade-6 and grade-0 voices. No static voice has grade 6, so
		// only the second loop acts. Example: stern ends as [delmas, stern, stern, dellarobbia,
		// dunbar, ishiyama, dellarobbia, dunbar, ishiyama]. The last three come from those voices'
		// own later passes, while the back-links stern pushed into them were cleared.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt10(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt16(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt9(string name)
	{
		// Identical first-match lookup returning null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt10(string name)
	{
		// Identical first-match lookup over liste in creation order.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant7()
	{
		// For the static voices this gives the same grade links as initialisationVariant6: no
		// voice has grade 5, and the four grade-0 voices link with each other and themselves.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt5(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt4(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 5))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt11(string name)
	{
		// Identical first-match lookup; null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt12(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant8()
	{
		// Grade-8 voices link with grade-6 and grade-0 voices; neither 8 nor 6 occurs among the
		// static voices.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt1(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt4(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 8))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt13(string name)
	{
		// Identical first-match lookup; null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt14(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant9()
	{
		// Grade-0 voices link with grade-4 voices, of which there are none among the static
		// voices, and with each other as in initialisationVariant6.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt3(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 4))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt15(string name)
	{
		// Identical first-match lookup; null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt16(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt17(string name)
	{
		// Identical first-match lookup; the earliest matching entry wins.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant10()
	{
		// Same grade pairing as initialisationVariant8 (8 with 6 and 0); only the lookup copies
		// differ, and they all return the same voice for the same name.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt3(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt10(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 8))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant11()
	{
		// Grade-0 voices link with grade-5 voices, none among the static ones, and with each
		// other; the result matches initialisationVariant6.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt21(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt5(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 5))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt18(string name)
	{
		// Identical first-match lookup; null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	private static VoixAppel getByNameAlt19(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant12()
	{
		// Grade-8 voices link with grade-7 and grade-0 voices; neither 8 nor 7 occurs among the
		// static voices.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt17(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 8))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 7))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt20(string name)
	{
		// Identical first-match lookup; null on no match.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant13()
	{
		// Grade-4 voices would link with grade-3 voices such as delmas, but no static voice has
		// grade 4, so delmas gains no link here.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt20(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt6(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 4))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 3))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByNameAlt21(string name)
	{
		// Identical first-match lookup over liste.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void initialisationVariant14()
	{
		// Grade-7 voices would link with the seven grade-1 voices and the grade-0 voices; no
		// static voice has grade 7.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt21(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt8(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 7))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 1))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant15()
	{
		// jimmorales and hertz, the grade-2 voices, link both ways with the four grade-0 voices;
		// no voice has grade 6. The grade-0 voices come earlier in liste, so they keep both
		// back-links.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt12(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt2(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 2))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant16()
	{
		// Grade-5 voices link with grade-4 voices; neither grade occurs among the static voices.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt16(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt11(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 5))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 4))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant17()
	{
		// Same grade pairing as initialisationVariant15, so jimmorales and hertz gain the four
		// grade-0 voices and each grade-0 voice gains both of them.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt1(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt6(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 2))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant18()
	{
		// A grade-5 voice would meet itself in the first loop and be added to its own list twice;
		// no static voice has grade 5.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt13(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt3(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 5))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 5))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant19()
	{
		// Grade-5 voices link with grade-7 voices; neither occurs among the static voices.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt15(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 5))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 7))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant20()
	{
		// Same grade pairing as initialisationVariant16 (5 with 4 and 0), using different lookup
		// copies.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt3(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt9(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 5))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 4))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant21()
	{
		// Grade 8 with 6 again, as in initialisationVariant8 and initialisationVariant10.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt16(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt17(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 8))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant22()
	{
		// Grade-7 voices link with grade-8 and grade-0 voices; no static voice has either grade.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt1(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt13(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 7))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 8))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant23()
	{
		// Grade-4 voices would link with the grade-1 voices; no static voice has grade 4.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt19(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt18(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 4))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 1))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant24()
	{
		foreach (VoixAppel voix in liste)
		{
			// Both counterpart names go through the same lookup copy. Grade-6 voices link with
			// grade-5 voices, and neither occurs among the static voices.
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt13(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt13(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 6))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 5))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant25()
	{
		foreach (VoixAppel voix in liste)
		{
			// Grade-0 voices link with grade-8 voices, of which there are none, and with each
			// other as in initialisationVariant6.
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt9(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt3(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 8))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	public static void initialisationVariant26()
	{
		foreach (VoixAppel voix in liste)
		{
			// Grade 0 with 6 and 0, the same pairing as initialisationVariant6, so the static
			// voices get the same lists.
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByNameAlt20(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd2));
			}
			if ((voix.grade == 0))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 6))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
	private static VoixAppel getByName(string name)
	{
		// Lookup used by completeInitialisation: the first voice in liste whose nom, translated
		// name or secondary name equals name, or null.
		foreach (VoixAppel ab in liste)
		{
			if ((((ab.nom == name) || (ab.nomTraduit == name)) || (ab.nomSecondaire == name)))
			{
				return ab;
			}
		}
		return null;
	}
	public static void completeInitialisation()
	{
		// Resolves both counterpart names with getByName and links the grade-3 voice with every
		// grade-2 and grade-0 voice. Call it only after all voices exist; any lookup here reads
		// liste, so the static fields have been built by then.
		foreach (VoixAppel voix in liste)
		{
			voix.contreVoix.Clear();
			if ((voix.contreVoixWaitToAdd != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd));
			}
			if ((voix.contreVoixWaitToAdd2 != string.Empty))
			{
				voix.contreVoix.Add(getByName(voix.contreVoixWaitToAdd2));
			}
			// delmas is the only grade-3 voice and the last in liste, so every voice it links to
			// was cleared earlier and keeps the back-link. Example: delmas ends as [sissi,
			// jimmorales, hertz, stern, dellarobbia, dunbar, ishiyama]; jimmorales as [hertz,
			// delmas]; stern as [delmas, delmas], because it named delmas and is linked again
			// here.
			if ((voix.grade == 3))
			{
				foreach (VoixAppel ab in liste)
				{
					if ((ab.grade == 2))
					{
						ab.contreVoix.Add(voix);
						voix.contreVoix.Add(ab);
					}
				}
				foreach (VoixAppel ab2 in liste)
				{
					if ((ab2.grade == 0))
					{
						ab2.contreVoix.Add(voix);
						voix.contreVoix.Add(ab2);
					}
				}
			}
			// Gives hiroki its third counterpart, ishiyama, after the names johnny and milly.
			if ((voix == hiroki))
			{
				voix.contreVoix.Add(ishiyama);
			}
		}
	}
}
