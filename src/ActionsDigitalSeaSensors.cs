/*
 * Controls a digital sea sensors window. The initialisers run a base initialiser and then fetch
 * the FDigitalSeaSensorsPrefab component from the window object into graph. The command entry
 * points act only while etat is 0: they open the window with ouvrir, call another method on this
 * instance, or call a base method. For any other etat they send a message through MSG with empty
 * text and a blue or red colour. The remaining overrides have empty bodies.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsDigitalSeaSensors : ActionsF
{
	/// <summary>
	/// Filled by the initialisers from the window's game object; it stays at its default until one
	/// of them has run.
	/// </summary>
	public FDigitalSeaSensorsPrefab graph;
	public bool replikaMode;

	public ActionsDigitalSeaSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// The base initialisation has to run before the component lookup, which reads from the same
	/// game object.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	/// <summary>
	/// The initialisers from here on differ only in which base initialiser they call first; each
	/// then stores the same component in graph.
	/// </summary>
	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_20(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_44(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}
	
	/// <summary>
	/// Only etat 0 opens the window. Any other value, negative ones included, falls through to
	/// MSG.affDEJAouvert with an empty text in blue.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
	
	/// <summary>
	/// Same branch as Execution, except the message is shown in red.
	/// </summary>
	public override void __BB_OBFUSCATOR_9(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.ouvrir();
		}
		else
		{
			// Calls a different MSG method from the entries above, still with empty text.
			MSG.__BB_OBFUSCATOR_31(string.Empty, MSGcolor.red);
		}
	}
	
	/// <summary>
	/// New virtual entry point rather than an override, so derived classes can replace it. In state
	/// 0 it runs a method of this instance instead of opening the window.
	/// </summary>
	public virtual void lancer(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_4(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			this.__BB_OBFUSCATOR_70();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_50(string.Empty, MSGcolor.blue);
		}
	}
	
	public virtual void basculer(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_58(string.Empty, MSGcolor.blue);
		}
	}
	
	/// <summary>
	/// Same shape as basculer; these overrides differ only in the MSG method and colour used when
	/// etat is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_99(string.Empty, MSGcolor.red);
		}
	}
	
	public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_62(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		if(this.etat == 0)
		{
			base.__BB_OBFUSCATOR_23();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_6(string.Empty, MSGcolor.blue);
		}
	}
	
	/// <summary>
	/// Empty override, so closing starts without any extra work from this window.
	/// </summary>
	public override void onCloseStarted()
	{
		
	}
	
	/// <summary>
	/// Empty override; nothing runs once opening finishes.
	/// </summary>
	public override void onOpenFinished()
	{
	}
	
	public override void __BB_OBFUSCATOR_33()
	{
	}
	
	public override void __BB_OBFUSCATOR_27()
	{
	}
	
	public override void __BB_OBFUSCATOR_36()
	{
	}
	
	public override void __BB_OBFUSCATOR_12()
	{
	}
	
	public override void __BB_OBFUSCATOR_15()
	{
	}
	
	public override void __BB_OBFUSCATOR_35()
	{
	}
	
	public override void __BB_OBFUSCATOR_20()
	{
	}
	
	public override void __BB_OBFUSCATOR_23()
	{
	}
	
	public override void __BB_OBFUSCATOR_5()
	{
	}
	
	public override void __BB_OBFUSCATOR_29()
	{
	}
	
	public override void __BB_OBFUSCATOR_28()
	{
	}
	
	public override void __BB_OBFUSCATOR_11()
	{
	}
	
	public override void __BB_OBFUSCATOR_37()
	{
	}
	
	public override void __BB_OBFUSCATOR_1()
	{
	}
	
	public override void __BB_OBFUSCATOR_31()
	{
	}
 
}
