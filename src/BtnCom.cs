/*
 * Drives one menu button: init or initHidden binds the owning ActionsComCarte and the menu type,
 * then the setName overloads all go through setNameEnd to set the label, grey state, cross marker,
 * QTE gauge and charge gauge. Hover handlers show attack info or a text through acc while combat
 * is running, and the exit handlers clear it. Click handlers pass the menu type, index and action
 * to acc.BTN, along with the QTE result when a QTE gauge is live. The color gauge helpers set the
 * visibility, fill and colour of jaugeChargement directly. acc must be assigned by init or
 * initHidden before any hover or click handler runs, because those handlers dereference it without
 * a check.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCom : MonoBehaviour
{

	/// <summary>
	/// The hide and clear gauge helpers turn the gauge object off but still write its fill and
	/// colour, so those values show again when the gauge is next activated. Each gauge helper
	/// returns early when no gauge is assigned.
	/// </summary>
	public void hideColorGauge_Red()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( false );
		jaugeChargement.fillAmount = 1961f;
		jaugeChargement.color      = GameScene.colorParameters.accTextRed;
	}

	/// <summary>
	/// The show and set helpers activate the gauge in the same step as writing fill and colour.
	/// </summary>
	public void showColorGauge_Green()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1786f;
		jaugeChargement.color      = GameScene.colorParameters.accTextGreen;
	}

	public void hideColorGauge_Green()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( false );
		jaugeChargement.fillAmount = 659f;
		jaugeChargement.color      = GameScene.colorParameters.accTextGreen;
	}

	/// <summary>
	/// Set by init or initHidden. Every hover, exit and click handler reads it without a null
	/// check.
	/// </summary>
	[HideInInspector]
	public ActionsComCarte  acc;

	/// <summary>
	/// Passed back to acc.BTN and acc.BTNcross so the owner knows which menu the press came from.
	/// </summary>
	[HideInInspector]
	public TypeMenu         typeParentMenu;

	/// <summary>
	/// Chooses which hover text shows and is sent on click. init and initHidden only overwrite it
	/// when given something other than nothing, so an inspector value survives a plain init.
	/// </summary>
	public TypeButtonAction buttonAction;

	public GameObject       cross;
	public GameObject       auto;
	public GameObject       btn;

	/// <summary>
	/// Sent to acc.BTN and acc.affInfoAttaque to identify this entry within its menu.
	/// </summary>
	public int              index;
	public Text             txt;

	public bool             isSecondary;

	/// <summary>
	/// While true, Btn, clicQTE and clicAlternatif do nothing, and the grouped hover cases show
	/// their extra text.
	/// </summary>
	public bool             greyed;
	/// <summary>
	/// Set by setNameEnd: true when the charge gauge fill is anything other than exactly 1, false
	/// when it is full or when no gauge exists.
	/// </summary>
	public bool             greyedCharge;

	public JaugeQTE         jaugeQTE;
	public Image            jaugeChargement;

	// Survol
	public void survolEmplacement()
	{
		// Attack info shows only during combat while no battle turn is awaited, and only if no
		// secondary menu is open or the open one is the location menu. The other hover handlers
		// repeat this gate, each with its own menu.
		if ( acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			if ( !acc.graph.inSecondaryMenu || ( acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.emplacement ) )
			{
				acc.affInfoAttaque ( index );
			}
		}
		// Each string goes unchanged to acc.affInfoVisual. For the grouped cases it is shown only
		// while the button is greyed.
		switch ( buttonAction )
		{
		case TypeButtonAction.descendreTour:
			acc.affInfoVisual ( "transLG" );
			break;
		case TypeButtonAction.moveThisVehicle:
			acc.affInfoVisual ( "\n" );
			break;
		case TypeButtonAction.reloadAP:
			acc.affInfoVisual ( "interruptionInterface" );
			break;
		case TypeButtonAction.retrieveData:
		case TypeButtonAction.retrieveData_Cancel:
		case TypeButtonAction.codeLyoko:
		case TypeButtonAction.entrerLabyrinthe:
		{
			if ( greyed )
			{
				acc.affInfoVisual ( "transfenergy" );
			}
		}
		break;
		}
	}

	public void survolMonstres()
	{
		// Same gate as survolEmplacement, matched against the monsters secondary menu.
		if ( acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			if ( !acc.graph.inSecondaryMenu || ( acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.monsters ) )
			{
				acc.affInfoAttaque ( index );
			}
		}
		switch ( buttonAction )
		{
		case TypeButtonAction.moveThisMonster:
			acc.affInfoVisual ( "\n" );
			break;
		case TypeButtonAction.superScan:
			acc.affInfoVisual ( "_Size" );
			break;
		case TypeButtonAction.retourVersLePasse:
			acc.affInfoVisual ( "Trying to load data from a newer version of the A* Pathfinding Project\nCurrent version: " );
			break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.materialiser:
		{
			if ( greyed )
			{
				acc.affInfoVisual ( "kalamar" );
			}
		}
		break;
		}
	}

	public void showColorGauge_White()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1417f;
		jaugeChargement.color      = Color.white;
	}

	/// <summary>
	/// The set helpers show a gauge filled to 1, the value setNameEnd treats as full. They do not
	/// update greyedCharge themselves.
	/// </summary>
	public void setColorGauge_Cyan()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1f;
		jaugeChargement.color      = Color.cyan;
	}

	/// <summary>
	/// Behaves like clicQTE: without a live QTE gauge it reports true to acc.BTN, whereas Btn
	/// reports false.
	/// </summary>
	public void clicAlternatif()
	{
		if ( !greyed )
		{
			// A QTE result counts only when the gauge exists, combat is running and the gauge is
			// shown. The sound plays on the same isGood check whose result is passed on.
			if ( jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf )
			{
				if ( jaugeQTE.isGood() )
				{
					acc.audioSourceFenetre.PlayOneShot ( BanqueSonore.Instance.sonComCardQTE );
				}
				acc.BTN ( typeParentMenu, index, buttonAction, jaugeQTE.isGood() );
			}
			else
			{
				acc.BTN ( typeParentMenu, index, buttonAction, true );
			}
		}
	}

	/// <summary>
	/// Works like init, but keeps the cross flag in setName and then hides the object, so the
	/// button is filled in but stays invisible.
	/// </summary>
	public void initHidden ( ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing )
	{
		acc            = a;
		typeParentMenu = typeM;

		if ( withCross && cross != null )
		{
			cross.SetActive ( true );
		}
		if ( auto     != null )
		{
			auto.SetActive ( false );
		}
		if ( jaugeQTE != null )
		{
			jaugeQTE.gameObject.SetActive ( false );
		}
		if ( jaugeChargement != null )
		{
			jaugeChargement.gameObject.SetActive ( false );
		}

		// setNameEnd activates the whole object whenever txt is set, so the button is hidden
		// again afterwards.
		setName ( nom, withCross );
		if ( gameObject.activeSelf )
		{
			gameObject.SetActive ( false );
		}

		if ( _buttonAction != TypeButtonAction.nothing )
		{
			buttonAction = _buttonAction;
		}
	}

	public void fillColorGauge_Green()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 442f;
		jaugeChargement.color      = GameScene.colorParameters.accTextGreen;
	}

	/// <summary>
	/// Hides the auto marker and both gauges, sets the label through setName with no cross, then
	/// makes sure the button is visible.
	/// </summary>
	public void init ( ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing )
	{
		acc            = a;
		typeParentMenu = typeM;

		if ( withCross && cross != null )
		{
			cross.SetActive ( false );
		}
		if ( auto     != null )
		{
			auto.SetActive ( false );
		}
		if ( jaugeQTE != null )
		{
			jaugeQTE.gameObject.SetActive ( false );
		}
		if ( jaugeChargement != null )
		{
			jaugeChargement.gameObject.SetActive ( false );
		}

		// setName passes a charge value of 0, so when a charge gauge exists it ends hidden with
		// fill 0 and greyedCharge set to true.
		setName ( nom, false );
		if ( !gameObject.activeSelf )
		{
			gameObject.SetActive ( true );
		}
		if ( _buttonAction != TypeButtonAction.nothing )
		{
			buttonAction = _buttonAction;
		}
	}

	public void hideColorGauge_Cyan()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( false );
		jaugeChargement.fillAmount = 1243f;
		jaugeChargement.color      = Color.cyan;
	}

	public void setColorGauge_Red()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1f;
		jaugeChargement.color      = GameScene.colorParameters.accTextRed;
	}

	/// <summary>
	/// Greying acts only when the button is not already greyed. Ungreying also runs when the text
	/// colour differs from accTextColor, which restores the normal colour after setNameEnd painted
	/// it white for a cross.
	/// </summary>
	public void setGrey ( bool DOgrey = false )
	{
		if ( DOgrey )
		{
			if ( !greyed )
			{
				if ( (bool)txt )
				{
					txt.color = Color.grey;
				}
				greyed = true;
			}
		}
		else
		{
			if ( greyed || txt.color != GameScene.colorParameters.accTextColor )
			{
				if ( (bool)txt )
				{
					txt.color = GameScene.colorParameters.accTextColor;
				}
				greyed = false;
			}
		}
	}

	/// <summary>
	/// Percentage form: setNameEnd divides the value by 100, so 50 gives fill 0.5 and 100 a full
	/// gauge. Passing -99 hides the gauge and leaves greyedCharge as it was.
	/// </summary>
	public void setName ( string n, bool crossON, bool DOgrey, int jaugeChargementV )
	{
		setNameEnd ( n, crossON, DOgrey, false, jaugeChargementV );
	}

	public void setName ( string n, bool crossON, bool DOgrey, bool jaugeQTE_ON )
	{
		setNameEnd ( n, crossON, DOgrey, jaugeQTE_ON, 0f );
	}

	public void setName ( string n, bool crossON, bool DOgrey )
	{
		setNameEnd ( n, crossON, DOgrey, false, 0f );
	}

	public void setName ( string n, bool crossON )
	{
		setNameEnd ( n, crossON, false, false, 0f );
	}

	/// <summary>
	/// Returns without activating anything when txt is missing. Otherwise it always activates the
	/// button, then applies the label, grey state, cross, QTE gauge and charge gauge in that order.
	/// </summary>
	private void setNameEnd ( string n, bool crossON = false, bool DOgrey = false, bool jaugeQTE_ON = false,  float jaugeChargementV = -99f )
	{
		if ( txt == null )
		{
			return;
		}

		gameObject.SetActive ( true );

		txt.text = n;
		setGrey ( DOgrey );

		// This runs after setGrey and overrides its colour: a shown cross makes the text white
		// even when greyed, though the greyed flag itself is unchanged.
		if ( cross != null )
		{
			cross.SetActive ( crossON );
			if ( crossON )
			{
				txt.color = Color.white;
			}
			else 
			if ( !DOgrey )
			{
				txt.color = GameScene.colorParameters.accTextColor;
			}
		}

		if ( jaugeQTE != null )
		{
			if ( jaugeQTE_ON )
			{
				if ( !jaugeQTE.gameObject.activeSelf )
				{
					jaugeQTE.gameObject.SetActive ( true );
				}
			}
			else
			{
				if ( jaugeQTE.gameObject.activeSelf )
				{
					jaugeQTE.gameObject.SetActive ( false );
				}
			}
		}

		if ( jaugeChargement != null )
		{
			// -99 is the default meaning no charge value: the gauge is hidden and greyedCharge
			// keeps its previous value.
			if ( jaugeChargementV == -99f )
			{
				jaugeChargement.gameObject.SetActive ( false );
			}
			else
			{
				if ( jaugeChargementV > 0f )
				{
					if ( !jaugeChargement.gameObject.activeSelf )
					{
						jaugeChargement.gameObject.SetActive ( true );
					}
					// For example, 75 gives fill 0.75, and the check below sets greyedCharge. Only
					// a value giving exactly 1, such as 100, clears it.
					jaugeChargement.fillAmount = jaugeChargementV / 100f;
				}
				else
				{
					// The fill is emptied even when the gauge is already hidden, so the
					// greyedCharge check below reads no old fill.
					jaugeChargement.fillAmount = 0f;
					if ( jaugeChargement.gameObject.activeSelf )
					{
						jaugeChargement.gameObject.SetActive ( false );
					}
				}
				if ( jaugeChargement.fillAmount != 1f )
				{
					if ( !greyedCharge )
					{
						greyedCharge = true;
					}
				}
				else
				{
					if ( greyedCharge )
					{
						greyedCharge = false;
					}
				}
			}
		}
		else
		{
			// With no charge gauge the button is never charge-greyed.
			if ( greyedCharge )
			{
				greyedCharge = false;
			}
		}
	}

	public void clearColorGauge_Cyan()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( false );
		jaugeChargement.fillAmount = 981f;
		jaugeChargement.color      = Color.cyan;
	}

	public void setColorGauge_Green()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1f;
		jaugeChargement.color      = GameScene.colorParameters.accTextGreen;
	}

	public void survolCibleEnnemis()
	{
		if ( acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			// Same gate, matched against the enemy target secondary menu.
			if ( !acc.graph.inSecondaryMenu || ( acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.cibleEnnemis ) )
			{
				acc.affInfoAttaque ( index );
			}
		}
		switch ( buttonAction )
		{
		case TypeButtonAction.activateElectroName:
		{
			acc.affInfoVisual ( "devMortelle" );
		}
		break;
		case TypeButtonAction.quickControl:
		{
			acc.affInfoVisual ( "quickControlAsk" );
		}
		break;
		case TypeButtonAction.codeLyoko_Cancel:
		case TypeButtonAction.codeEarth:
		case TypeButtonAction.analyzeDNA:
		case TypeButtonAction.desactiverTour:
		{
			if ( greyed )
			{
				acc.affInfoVisual ( "xana" );
			}
		}
		break;
		}
	}

	public void sortieSurvol()
	{
		// Clears the info whenever no secondary menu is open during an active combat. The listed
		// actions clear it as well, and the greyed-only cases clear only while greyed, matching
		// the hover that showed them.
		if ( !acc.graph.inSecondaryMenu && acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			acc.desaffInfo();
		}
		switch ( buttonAction )
		{
		case TypeButtonAction.activateElectroName:
		case TypeButtonAction.quickControl:
		case TypeButtonAction.devirtualiser:
		{
			acc.desaffInfo();
		}
		break;
		case TypeButtonAction.codeLyoko_Cancel:
		case TypeButtonAction.codeEarth:
		case TypeButtonAction.analyzeDNA:
		case TypeButtonAction.desactiverTour:
		{
			if ( greyed )
			{
				acc.desaffInfo();
			}
		}
		break;
		}
	}

	public void OnPointerEnter()
	{
		if ( acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			// Same gate, matched against the combo secondary menu.
			if ( !acc.graph.inSecondaryMenu || ( acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.combo ) )
			{
				acc.affInfoAttaque ( index );
			}
		}
		switch ( buttonAction )
		{
		case TypeButtonAction.sendVisual:
		{
			acc.affInfoVisual ( "envoyerVisuel_description" );
		}
		break;
		case TypeButtonAction.reloadAP:
		{
			acc.affInfoVisual ( "reloadAP_description" );
		}
		break;
		case TypeButtonAction.remonterSurface:
		{
			acc.affInfoVisual ( "backUpVehicleDESCR" );
		}
		break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
		{
			if ( greyed )
			{
				acc.affInfoVisual ( "letVehicleOutside" );
			}
		}
		break;
		}
	}

	public void OnPointerExit()
	{
		// Mirrors OnPointerEnter: it clears what that handler showed, using the same greyed
		// condition for the grouped cases.
		if ( !acc.graph.inSecondaryMenu && acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn )
		{
			acc.desaffInfo();
		}
		switch ( buttonAction )
		{
		case TypeButtonAction.sendVisual:
		case TypeButtonAction.remonterSurface:
		case TypeButtonAction.reloadAP:
		{
			acc.desaffInfo();
		}
		break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
		{
			if ( greyed )
			{
				acc.desaffInfo();
			}
		}
		break;
		}
	}

	// Click
	public void Btn()
	{
		// Unlike clicQTE and clicAlternatif, a click without a live QTE gauge passes false as the
		// QTE result.
		if ( !greyed )
		{
			if ( jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf )
			{
				if ( jaugeQTE.isGood() )
				{
					acc.audioSourceFenetre.PlayOneShot ( BanqueSonore.Instance.sonComCardQTE );
				}
				acc.BTN ( typeParentMenu, index, buttonAction, jaugeQTE.isGood() );
			}
			else
			{
				acc.BTN ( typeParentMenu, index, buttonAction, false );
			}
		}
	}

	public void CrossBtn()
	{
		// Sends the cross press without the index and without checking greyed.
		acc.BTNcross ( typeParentMenu, buttonAction );
	}

	public void setColorGauge_White()
	{
		if ( jaugeChargement == null )
		{
			return;
		}
		jaugeChargement.gameObject.SetActive ( true );
		jaugeChargement.fillAmount = 1f;
		jaugeChargement.color      = Color.white;
	}

	public void clicQTE()
	{
		if ( !greyed )
		{
			if ( jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf )
			{
				if ( jaugeQTE.isGood() )
				{
					acc.audioSourceFenetre.PlayOneShot ( BanqueSonore.Instance.sonComCardQTE );
				}
				acc.BTN ( typeParentMenu, index, buttonAction, jaugeQTE.isGood() );
			}
			else
			{
				acc.BTN ( typeParentMenu, index, buttonAction, true );
			}
		}
	}

	public void setColorNormal()
	{
		if ( txt != null )
		{
			// Leaves the text alone while a cross is shown, so a crossed button keeps the white
			// set by setNameEnd. Unlike setGrey, it does not change greyed.
			if ( cross == null || ( cross != null && cross.activeSelf == false ) )
			{
				txt.color = GameScene.colorParameters.accTextColor;
			}
		}
	}
}
