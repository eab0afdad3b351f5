/*
 * Reveals the shared BarreTransfert.cartes list card by card through a coroutine, and moves this
 * object first or last among its siblings in the hierarchy order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public class Barretransfgraph : MonoBehaviour
{
	public CarteGraph cartetransf1;
	public CarteGraph cartetransf2;
	public CarteGraph cartetransf3;
	public CarteGraph cartetransf4;
	public CarteGraph cartetransf5;

	public GameObject cadreTransf;
    public GameObject btca;
	public AudioSource audioSource;
	public IEnumerator DistributeCartes()
	{
		for (int i = 0; i < BarreTransfert.cartes.Count; i++)
		{
			// A card reached while paused stays hidden; the 0.135 s wait still runs, so that card
			// is skipped rather than delayed.
			if (!VarG.modePause)
			{
				BarreTransfert.cartes[i].gameObject.SetActive(value: true);
				BarreTransfert.cartes[i].anim.Play("carteGraph_distribute");
			}
			yield return new WaitForSeconds(0.135f);
		}
		StopCoroutine("DistributeCartes");
	}

    public void pushBack()
    {
        transform.SetAsFirstSibling();
    }

	public void pushFront()
    {
        transform.SetAsLastSibling();
        // The firewall is moved forward along with this object only when its state is not None.
        if (ActionsF.firewall.etat != FirewallState.None)
        {
            ActionsF.firewall.pushFront(false);
        }
    }
}
