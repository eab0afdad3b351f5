/*
 * Activates this object and replays its animation on Call; changeIMG forwards to cg, and terminer
 * hides the object again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Pathfinding;
using UnityEngine.SceneManagement;

public class EffetPolymorphie : MonoBehaviour {
		public CarteGraph cg;
		public Animator anm;


				public void terminer() {
						gameObject.SetActive(false);
				}
			public void Call() {
					gameObject.SetActive(true);
					// Layer -1 and normalized time 0 restart the state from its beginning, even if
					// it is already playing.
					anm.Play("polymorphieAnm", -1, 0f);
		}
		public void changeIMG() {
				cg.polymorphAnmCall();
		}


}
