/*
 * Exposes many parameterless public methods that either do nothing or call logicAction.pushFront
 * with a fixed true or false, so each can be bound to a Unity event that needs exactly that
 * effect. The fields hold a collider object, a RawLocator and two RawImage targets. No method in
 * this class reads them. Start is empty, so enabling the component triggers no setup of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarteVirtuellePrefab : FContentPrefab {

	/// <summary>
	/// Public, so they are filled in the Inspector or by other components. Nothing in this class
	/// changes or reads them.
	/// </summary>
	public GameObject rawCollider;
	public RawLocator rawLocator;

	public RawImage rawImageVmap;
	public RawImage rawImageLocator;



	/// <summary>
	/// Empty handler. Calling it changes no state and sends nothing to logicAction.
	/// </summary>
	public void NoOp1 ()
	{
	}

	public void NoOp2 ()
	{
	}

	/// <summary>
	/// Every PushFrontFalse method has this same body, so swapping one for another in an event
	/// binding changes nothing.
	/// </summary>
	public void PushFrontFromRawCollider ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse1 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse2 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp3 ()
	{
	}

	public void NoOp4 ()
	{
	}

	public void NoOp5 ()
	{
	}

	public void NoOp6 ()
	{
	}

	public void PushFrontFalse3 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp7 ()
	{
	}

	/// <summary>
	/// The PushFrontTrue methods differ from the False ones only in the argument. That boolean is
	/// the only input this class ever passes to pushFront.
	/// </summary>
	public void PushFrontTrue1 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp8 ()
	{
	}

	public void PushFrontFalse4 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue2 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse5 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue3 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse6 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue4 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp9 ()
	{
	}

	public void PushFrontTrue5 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse7 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue6 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp10 ()
	{
	}

	public void PushFrontFalse8 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue7 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp11 ()
	{
	}

	public void NoOp12 ()
	{
	}

	public void NoOp13 ()
	{
	}

	public void NoOp14 ()
	{
	}

	/// <summary>
	/// The true and false methods are interleaved with no grouping, so the name, not the position
	/// in the class, tells which value is sent.
	/// </summary>
	public void PushFrontFalse9 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse10 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp15 ()
	{
	}

	public void PushFrontTrue8 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp16 ()
	{
	}

	public void PushFrontTrue9 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp17 ()
	{
	}

	public void PushFrontTrue10 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp18 ()
	{
	}

	public void PushFrontTrue11 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse11 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue12 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse12 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue13 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontTrue14 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp19 ()
	{
	}

	public void PushFrontTrue15 ()
	{
		logicAction.pushFront (true);
	}

	public void PushFrontFalse13 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp20 ()
	{
	}

	public void NoOp21 ()
	{
	}

	public void PushFrontFalse14 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp22 ()
	{
	}

	public void PushFrontFalse15 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp23 ()
	{
	}

	public void NoOp24 ()
	{
	}

	public void PushFrontTrue16 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp25 ()
	{
	}

	public void NoOp26 ()
	{
	}

	public void PushFrontTrue17 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp27 ()
	{
	}

	public void PushFrontTrue18 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp28 ()
	{
	}

	public void NoOp29 ()
	{
	}

	public void PushFrontTrue19 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp30 ()
	{
	}

	public void NoOp31 ()
	{
	}

	public void NoOp32 ()
	{
	}

	public void NoOp33 ()
	{
	}

	public void NoOp34 ()
	{
	}

	/// <summary>
	/// Same body as every other PushFrontTrue method. The number in the name carries no meaning in
	/// the code.
	/// </summary>
	public void PushFrontTrue20 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp35 ()
	{
	}

	public void PushFrontFalse16 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse17 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp36 ()
	{
	}

	public void PushFrontFalse18 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse19 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp37 ()
	{
	}

	public void NoOp38 ()
	{
	}

	public void PushFrontFalse20 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp39 ()
	{
	}

	public void PushFrontTrue21 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp40 ()
	{
	}

	/// <summary>
	/// Unity still calls Start once before the component's first frame. Here it returns at once.
	/// </summary>
	public void Start () {
	}

	public void PushFrontFalse21 ()
	{
		logicAction.pushFront (false);
	}

	public void NoOp41 ()
	{
	}

	public void PushFrontTrue22 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp42 ()
	{
	}

	public void PushFrontTrue23 ()
	{
		logicAction.pushFront (true);
	}

	public void NoOp43 ()
	{
	}

	public void NoOp44 ()
	{
	}

	public void PushFrontFalse22 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontFalse23 ()
	{
		logicAction.pushFront (false);
	}

	public void PushFrontTrue24 ()
	{
		logicAction.pushFront (true);
	}

	/// <summary>
	/// Like every NoOp method, it returns without side effects.
	/// </summary>
	public void NoOp45 ()
	{
	}


}
