using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every window content prefab (FContentPrefab/F*Prefab). The window (Fenetre) hangs the
/// content under itself, adds its own audio source to audioSources, and drives the two states of
/// the content: active (the game object) and visible (shown through its CanvasGroup). A hidden
/// content stays active, so its updates and coroutines go on while the window is minimised;
/// only closing deactivates it.
/// </summary>
public class FContentPrefab : MonoBehaviour
{
	/// <summary>
	/// Sound sources muted and unmuted together with the window; the window's own source is added
	/// at init.
	/// </summary>
	public List<AudioSource> audioSources = new List<AudioSource>();

	/// <summary>
	/// The action that owns this content; set by ActionsF.initialisation.
	/// </summary>
	public ActionsF logicAction;

	public bool visible;

	/// <summary>
	/// Hangs the content under its window, keeping the prefab's local layout.
	/// </summary>
	public void setParentFenetre(Transform fenetre)
	{
		transform.SetParent(fenetre, false);
	}

	public void initialiser(Transform fenetre)
	{
		setParentFenetre(fenetre);
	}

	public void attacher(Transform fenetre)
	{
		setParentFenetre(fenetre);
	}

	public void attacherA(Transform fenetre)
	{
		setParentFenetre(fenetre);
	}

	public void CarthageStartWindowContent(Transform fenetre)
	{
		setParentFenetre(fenetre);
	}

	/// <summary>
	/// Shows or hides the content without deactivating it. The CanvasGroup is added the first time
	/// when the prefab has none.
	/// </summary>
	void afficher(bool montrer)
	{
		visible = montrer;
		CanvasGroup groupe = GetComponent<CanvasGroup>();
		if (groupe == null)
		{
			groupe = gameObject.AddComponent<CanvasGroup>();
		}
		groupe.alpha = montrer ? 1f : 0f;
		groupe.blocksRaycasts = montrer;
	}

	public void RendreVisible()
	{
		gameObject.SetActive(true);
		afficher(true);
	}

	public void RendreInvisible()
	{
		afficher(false);
	}

	public void Activer()
	{
		RendreVisible();
	}

	public void ActiverVisible()
	{
		RendreVisible();
	}

	/// <summary>
	/// Called once the window has grown: the content is shown.
	/// </summary>
	public void preparerAffichage()
	{
		RendreVisible();
	}

	/// <summary>
	/// Active but hidden, as while the window is blocked or reduced.
	/// </summary>
	public void ActiverInvisible()
	{
		gameObject.SetActive(true);
		afficher(false);
	}

	public void bloquer()
	{
		ActiverInvisible();
	}

	public void appliquerReduction()
	{
		RendreInvisible();
	}

	/// <summary>
	/// Start of an opening: the content is activated and keeps its visibility until the opening
	/// shows it.
	/// </summary>
	public void ActiverPartiellement()
	{
		gameObject.SetActive(true);
	}

	public void ouvrir()
	{
		ActiverPartiellement();
	}

	public void ouvrirSansEffet()
	{
		ActiverPartiellement();
	}

	/// <summary>
	/// Closing: the content is hidden and deactivated.
	/// </summary>
	public void Desactiver()
	{
		afficher(false);
		gameObject.SetActive(false);
	}

	public void desactiver()
	{
		Desactiver();
	}

	public void fermer()
	{
		Desactiver();
	}

	public void fermerSansEffet()
	{
		Desactiver();
	}

	public void masquer()
	{
		Desactiver();
	}
}
