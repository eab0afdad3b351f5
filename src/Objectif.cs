/// <summary>
/// Holds an objective's type code, name and id string, and builds hint, title and display-name text
/// from them through MSG lookups. Each text getter branches on type: 0 appends the stored name, 1
/// returns a fixed lookup, and any other value returns a fixed literal.
/// </summary>
public class Objectif
{
	/// <summary>
	/// Public and never checked against a range, so values other than 0 and 1 fall to each getter's
	/// final literal.
	/// </summary>
	public int type;
	private string nom = string.Empty;
	private string ids = string.Empty;

	/// <summary>
	/// With no arguments this gives empty id and name and type 0.
	/// </summary>
	public Objectif(string IDS = "", string NOM = "", int TYPE = 0)
	{
		this.nom = NOM;
		this.type = TYPE;
		this.ids = IDS;
	}

	public string getids()
	{
		return this.ids;
	}
	public void updateProgress(int a)
	{
	}
	public string getHint()
	{
		if (this.type == 0)
		{
			return MSG.getMessage(">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour") + "virt" + this.nom;
		}
		if (this.type == 1)
		{
			return MSG.getLabel("2D_doorShutterLock");
		}
		return "dorian";
	}
	public string getTitle()
	{
		if (this.type == 0)
		{
			return MSG.getPhrase("carthageSensorsEmptyNoLoop") + "titreDESCR" + this.nom;
		}
		if (this.type == 1)
		{
			return MSG.getWord("VolumePupitre");
		}
		return "dnaAnalysisProblem";
	}
	public void resetProgress(int a)
	{
	}
	public void changeIds(string newIDS)
	{
		this.ids = newIDS;
	}
	public void extendName(int a)
	{
	}
	/// <summary>
	/// With type 0 and name "3", this returns the looked-up word, a space, then "3".
	/// </summary>
	public string getNom()
	{
		if (this.type == 0)
		{
			return MSG.getWord("motTour") + " " + this.nom;
		}
		if (this.type == 1)
		{
			return MSG.getWord("extremité territoire");
		}
		return "sansNOM";
	}
	/// <summary>
	/// Same effect as changeIds.
	/// </summary>
	public void setIDS(string newIDS)
	{
		this.ids = newIDS;
	}
}
