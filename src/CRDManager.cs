/*
 * Resolves a target in the game world into a territory, two positions (XYZloc and XYZvirt), a
 * display name and the tower, warrior or vehicle it found. The target can be given as a territory,
 * emplacement name, tower number, warrior, vehicle, guide, name or position. Each static factory
 * builds a fresh instance and passes its arguments to create. create walks them in order and
 * overwrites fields as each one matches, and the getters then read the result. Because later
 * arguments overwrite earlier ones, argument order changes the outcome.
 */
using UnityEngine;

/// <summary>
/// On passe un Territoire+nomEmpl ou passe un GameObject appartenant à un territoire.
/// </summary>
public class CRDManager
{
	/// <summary>
	/// Both positions start at zero; a Territoire argument copies the current XYZloc into XYZvirt,
	/// so a territory given first leaves XYZvirt at zero until a later argument sets it.
	/// </summary>
	Vector3 XYZloc = new Vector3(0,0,0);
	Vector3 XYZvirt = new Vector3(0,0,0);
	Territoire tr;
	string ObjectName;

	int ValueInt;
	float ValueFloat;
	float ValueFloat2;

	Tour tour;
	LyokoGuerrier lgu;
	Overvehicule overv;
	SeaVehicle seav;

	public Overvehicule  GetOverV  (){
		return overv;
	}
	public static CRDManager FromEmplacement ( Territoire t, string nomEmplacement )
	{
		CRDManager guide = new CRDManager();
		// create skips null arguments, so the trailing nulls change nothing and this behaves like
		// c(t, nomEmplacement).
		return guide.create( t, nomEmplacement,null, null, null, null, null, null );
	}
	public static CRDManager c( Territoire t, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create(t,tourNum );
	}

	public Vector3 GetXYZvirt (){
		return XYZvirt;
	}

	public Territoire GetTerritoire(){
		return tr;
	}

	public static CRDManager c( string s)
	{
		CRDManager guide = new CRDManager();
		return guide.create( s);
	}

	public static CRDManager FromGuide  (LyokoGuide lyokoguide)
	{
		CRDManager guerrier = new CRDManager();
		return guerrier.create( lyokoguide);
	}
	public static CRDManager c( string territoireName, string nomEmplacement )
	{
		CRDManager guide = new CRDManager();
		return guide.create( Territoire.getByName(territoireName), nomEmplacement );
	}

	public static CRDManager FromGuerrier  (LyokoGuerrier lguerrier)
	{
		CRDManager guerrier = new CRDManager();
		// Only the guide is passed, so lgu stays null and GetLyokoGuerrier returns null for an
		// instance built here.
		return guerrier.create( lguerrier.GetGuide() );
	}
	public static CRDManager c( GameObject gb )
	{
		CRDManager guide = new CRDManager();
		return guide.create( gb );
	}
	public static CRDManager FromTourNumber ( Territoire t, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t, tourNum, null, null, null, null, null, null);
	}

	public Territoire  GetTr  (){
		return tr;
	}
	public static CRDManager FromNameAndTour  ( string territoire_Lguerrier_Vehicle, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create( territoire_Lguerrier_Vehicle, tourNum);
	}

	public CRDManager()
	{
	}

	public static CRDManager c( Territoire t, string nomEmplacement)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t, nomEmplacement);
	}

	public static CRDManager FromNames ( string territoireName, string nomEmplacement)
	{
		CRDManager guide = new CRDManager();
		return guide.create( Territoire.getByName (territoireName), nomEmplacement);
	}
	public Vector3 GetXYZloc(){
		return XYZloc;
	}

	public static CRDManager c( LyokoGuide lyokoguide)
	{
		CRDManager guide = new CRDManager();
		return guide.create( lyokoguide );
	}

	/// <summary>
	/// Checks each argument with an exact GetType() comparison, so a subclass instance matches no
	/// branch. The LyokoGuerrier and Overvehicule tests have else branches that clear lgu and overv
	/// for every other argument, so those fields keep only what the last argument set: with
	/// c("name", 2), a warrior name sets lgu and the int then resets it to null.
	/// </summary>
	CRDManager create(params object[] objL)
	{
		foreach (object o in objL){
			if (o == null)
				continue;
			if (o.GetType()==typeof(LyokoGuide)){
				LyokoGuide gd = (LyokoGuide)o;
				ObjectName=gd.nom;
				tr = gd.GetTerritoire ();
				XYZvirt=gd.GetCrdToVirt ();
				XYZloc=gd.GetPosToVirt ();
				Debug.Log("CRDManager_TargetLGuide "+gd.nom);
			}
			if (o.GetType()==typeof(LyokoGuerrier)){
				LyokoGuerrier lG = (LyokoGuerrier)o;
				lgu = lG;
				ObjectName=lG.nom;
				// A warrior that is not virtualized gives no guide position, so tr is cleared and
				// both positions keep their earlier values.
				if (lG.isVirt()) {
					tr=lG.GetGuide ().GetTerritoire ();
					XYZvirt=lG.GetGuide ().GetCrdToVirt ();
					XYZloc=lG.GetGuide ().GetPosToVirt ();
				} else {
					tr=null;
				}
				Debug.Log ("CRDManager_TargetLGuerrier "+ObjectName);
			} else {
				lgu = null;
			}
			if (o.GetType()==typeof(Overvehicule)){
				overv = (Overvehicule)o;
				ObjectName=overv.nom;
				if (overv.isMater()) {
					tr=overv.GetGuide ().GetTerritoire ();
					XYZvirt=overv.GetGuide ().GetCrdToVirt ();
					XYZloc=overv.GetGuide ().GetPosToVirt ();
				} else {
					tr=null;
				}
			} else {
				overv = null;
			}
			if (o.GetType()==typeof(Territoire)){
				tr = o as Territoire;
				ObjectName = tr.getBasicName ();
				XYZvirt = XYZloc;
			}
			// Tower numbers are 1-based and resolve only against a territory set by an earlier
			// argument: with tr set, 3 selects listeTours[2]; with tr null the int is ignored.
			if (tr != null && o.GetType () == typeof(int)) {
				int tourNum = (int)o;
				tour = tr.listeTours [tourNum - 1];
				XYZvirt = tour.GetCrdToVirt ();
				XYZloc = tour.GetPosToVirt ();
			}
			if (o.GetType()==typeof(string)){
				ObjectName = o as string;
				// These two names target the tower chosen by ActionsF.superscan.IDUniv_tour_aff.
				// The display name joins the translated territory name, the translated word "tour"
				// and the sector index plus one.
				if ((ObjectName == "superscant")||(ObjectName == "tsuperscan"))
				{
					int idTr = ActionsF.superscan.IDUniv_tour_aff;
					tour = Tour.getByID (idTr);
					XYZvirt = tour.GetCrdToVirt ();
					XYZloc = tour.GetPosToVirt ();
					tr = tour.GetTerritoire ();
					ObjectName = string.Format("{0} -  {1}: {2}",tr.getNomTraduit(),MSG.getWord("tour"),tour.ID_de_secteur+1);
					Debug.Log("CRDManager_TargetTourSuperscan");
				}
				// The name checks below are not exclusive; each match overwrites what an earlier
				// one set.
				if (Territoire.isATerritoire (o as string)) {
					tr = Territoire.getByName (o as string);
					ObjectName = tr.getBasicName ();
					XYZvirt = XYZloc;
				}
				if (LyokoGuerrier.isLyokoGuerrier (o as string)) {
					lgu = LyokoGuerrier.getByName (o as string);
					ObjectName = lgu.nom;
					if (lgu.isVirt()) {
						tr=lgu.GetGuide ().GetTerritoire ();
						XYZvirt=lgu.GetGuide ().GetCrdToVirt ();
						XYZloc=lgu.GetGuide ().GetPosToVirt ();
					} else {
						tr=null;
					}
				}
				if (SeaVehicle.isSeaVehicle(o as string))
				{
					seav = SeaVehicle.getByName(o as string);
					ObjectName=seav.nom;
					if (seav.isMater()) {
						tr=seav.GetGuide ().GetTerritoire ();
						XYZvirt=seav.GetGuide ().GetCrdToVirt ();
						XYZloc=seav.GetGuide ().GetPosToVirt ();
					} else {
						tr=null;
					}
					Debug.Log("CRDManager_TargetSeaV "+o.ToString());
				}
				if (Overvehicule.isOverV(o as string))
				{
					overv = Overvehicule.getByName(o as string);
					ObjectName=overv.nom;
					if (overv.isMater()) {
						tr=overv.GetGuide ().GetTerritoire ();
						XYZvirt=overv.GetGuide ().GetCrdToVirt ();
						XYZloc=overv.GetGuide ().GetPosToVirt ();
					} else {
						tr=null;
					}
					Debug.Log("CRDManager_TargetOverV "+o.ToString());
				}
				// Looks up the raw string as an emplacement of the resolved territory. When that
				// emplacement carries a Tour, the first four characters are dropped and the rest
				// is parsed as the 1-based tower number, so a name like "abcd3" selects
				// listeTours[2]. int.Parse throws FormatException if the rest is not a number.
				if (tr != null) {
					string name_ = o.ToString ();
					if (tr.GetEmplacementByName (name_) != null) {
						if (tr.GetEmplacementByName (name_).GetComponent<Tour> ()) {
							name_ = name_.Substring (4);
							tour = tr.listeTours [int.Parse (name_) - 1];
							XYZvirt = tour.GetCrdToVirt ();
							XYZloc = tour.GetPosToVirt ();
							ObjectName = MSG.getWord ("tour") + " " + name_;
							Debug.Log ("CRDManager_TargetTour " + name_);
						} else {
							// Other emplacements take their local transform position as XYZloc;
							// XYZvirt comes from a LyokoElement on the same object and stays
							// unchanged, with only a warning, when there is none.
							XYZloc = tr.GetEmplacementByName (name_).transform.localPosition;
							if (tr.GetEmplacementByName (name_).GetComponent<LyokoElement> ()) {
								XYZvirt = tr.GetEmplacementByName (name_).GetComponent<LyokoElement> ().GetCrdToVirt();
								Debug.Log ("CRDManager_TargetEmplacement " + name_ + " onSector " + tr.getNomTraduit ());
							} else {
								Debug.LogWarning ("emplacement lyokoElement not found");
							}
						}
					}
				}
			}
			// A bare position sets both coordinates and becomes the display name.
			if (o.GetType()==typeof(Vector3)){
				XYZvirt = (Vector3)o;
				XYZloc = (Vector3)o;
				ObjectName = XYZloc.ToString();
				Debug.Log ("CRDManager_TargetVector3 "+o.ToString());
			}
		}
		return this;
	}

	public static CRDManager c( string territoire_Lguerrier_Vehicle, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create( territoire_Lguerrier_Vehicle, tourNum);
	}

	public static CRDManager c( Territoire t, Vector3 v3)
	{
		CRDManager guide = new CRDManager();
		// t first copies the still-zero XYZloc into XYZvirt, then v3 overwrites both positions and
		// the name becomes v3.ToString().
		return guide.create( t, v3);
	}
	public LyokoGuerrier GetLyokoGuerrier(){
		return lgu;
	}

	public static CRDManager c( Overvehicule Overv )
	{
		CRDManager guide = new CRDManager();
		return guide.create( Overv.GetGuide() );
	}

	public static CRDManager FromOvervehicule  (Overvehicule Overv )
	{
		CRDManager guide = new CRDManager();
		return guide.create( Overv.GetGuide () );
	}
	public Tour getTour (){
		return tour;
	}
	public static CRDManager FromEmplacementName ( Territoire t, string nomEmplacement)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t, nomEmplacement, null, null, null, null, null, null);
	}

	public Overvehicule  GetOverVehicule  (){
		return overv;
	}
	public static CRDManager FromTour ( Territoire t, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t,tourNum );
	}

	public static CRDManager c( LyokoGuerrier lguerrier)
	{
		CRDManager guide = new CRDManager();
		return guide.create( lguerrier.GetGuide() );
	}

	public static CRDManager FromPosition ( Territoire t, Vector3 v3)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t, v3, null, null, null, null, null);
	}

	public Overvehicule GetOverVehicle(){
		return overv;
	}

	public SeaVehicle GetSeaVehicle ()
	{
		return seav;
	}
	public string getObjectName (){
		return ObjectName;
	}

	public static CRDManager FromPositionAndTerritoire ( Territoire t, Vector3 v3)
	{
		CRDManager guide = new CRDManager();
		// Order reversed from c(t, v3): v3 sets both positions, then the territory copies XYZloc
		// (now v3) into XYZvirt and replaces the display name with its basic name.
		return guide.create( v3, t );
	}

	public static CRDManager FromLyokoGuide  ( LyokoGuide lyokoguide)
	{
		CRDManager guide = new CRDManager();
		return guide.create( lyokoguide);
	}

	public static CRDManager FromTourIndex ( Territoire t, int tourNum)
	{
		CRDManager guide = new CRDManager();
		return guide.create( t, tourNum, null, null, null, null, null);
	}

	public static CRDManager c( string territoire_Lguerrier_Vehicle, Vector3 v3)
	{
		CRDManager guide = new CRDManager();
		return guide.create( territoire_Lguerrier_Vehicle, v3);
	}
}
