/*
 * An editor-only tool that builds a lighter copy of a territory under a new child object, and
 * snaps towers to the ground. GenererOptim walks the direct children of elementTerritoires and
 * copies each tagged element as a new object using the shared material mat. Each copy takes a mesh
 * from meshOptimList whose name is the element's normalised name plus "_optim", or the element's
 * own mesh if none matches. It then adds one tourOptim object per tower listed on the sibling
 * Territoire component. ReplacerTours moves each of those towers down onto a surface found by
 * raycast. Both methods do nothing in play mode.
 */
using System.Collections.Generic;
using UnityEngine;


[RequireComponent(typeof(Territoire))]
public class DebugTerritoire_OptimGenerator : MonoBehaviour
    {

        public string nomTerritoire;
		public Transform elementTerritoires;
		public List<Mesh> meshOptimList = new List<Mesh>();
		public Material mat;
		public Mesh tourOptim;

		/// <summary>
		/// Copies the non-whitespace characters into a buffer as long as the input, then builds the
		/// result from the first j of them, so "Mur Nord" becomes "MurNord". A null input throws on
		/// input.Length.
		/// </summary>
		public static string RemoveWhitespace(string input)
		{
			int j = 0, n = input.Length;
			char[] newString = new char[n];
			for (int i = 0; i < n; ++i)
			{
				char currData = input[i];
				if (!char.IsWhiteSpace(currData))
					newString[j++] = currData;
			}
			return new string(newString, 0, j);
		}

        public void GenererOptim()
        {
            // Each call adds a new "optimTerritoire" child without removing earlier ones, so
            // repeated runs stack duplicates.
            if (!Application.isPlaying)
            {
				if(elementTerritoires)
				{
					Debug.Log("territoire optim startGeneration");
					// Create map
					GameObject certificationText = new GameObject("optimTerritoire");
					certificationText.transform.SetParent(gameObject.transform);
					certificationText.transform.position = transform.position;
					certificationText.transform.rotation = transform.rotation;
                    
					foreach(Transform element in elementTerritoires)
					{
						if(element.GetComponent<MeshRenderer>())
						{
							// For a child named "Mur Nord" this gives "murnord", so the lookup
							// below searches for a mesh named "murnord_optim".
							string camera = element.GetComponent<MeshRenderer>().name.ToLower();
							camera = RemoveWhitespace(camera);
							// The exclusion compares the raw name, not the normalised one.
							if (element.tag == "elementTerritoire" && element.name != "territoire_cable")
							{
								GameObject terrainBut = new GameObject(camera + "_optimGenerativ");
								terrainBut.AddComponent<MeshRenderer>();
								terrainBut.GetComponent<MeshRenderer>().sharedMaterial = mat;                                
								terrainBut.transform.SetParent(certificationText.transform);
                                
								bool okk =false;
								// Only the first mesh with a matching name is used.
								foreach(Mesh m in meshOptimList)
								{
									if(m.name == camera + "_optim")
									{
										terrainBut.AddComponent<MeshFilter>().sharedMesh = m;
										okk = true;
										break;
									}
								}
								
								if(!okk)
								{
									terrainBut.AddComponent<MeshFilter>().sharedMesh = element.GetComponent<MeshFilter>().sharedMesh;
								}
								
                                terrainBut.transform.position = element.position;
                                terrainBut.transform.rotation = element.rotation;
                                // localScale is copied as-is, so the copy matches the source size
                                // only when both parents have the same world scale.
                                terrainBut.transform.localScale = element.localScale;
								
							}
						}
					}
					//adn generation
					foreach(Tour tour in GetComponent<Territoire>().listeTours)
					{
						GameObject adn = new GameObject("tour_optimGenerativ");
						adn.AddComponent<MeshFilter>().sharedMesh = tourOptim;
						adn.AddComponent<MeshRenderer>();
						adn.GetComponent<MeshRenderer>().sharedMaterial = mat;
						adn.transform.SetParent(certificationText.transform);

						adn.transform.position = tour.gameObject.transform.position;
						adn.transform.rotation = tour.gameObject.transform.rotation;
						adn.transform.localScale = tour.gameObject.transform.localScale;
					}
					
					Debug.Log("territoire optim endGeneration");
				}
            }
        }
		
        public void ReplacerTours()
        {
            if (!Application.isPlaying)
            {
                foreach(Tour tour in GetComponent<Territoire>().listeTours)
				{
				// The ray starts 20 units above the tower and is 60 long, so it reaches 40 below.
				// For a tower at y=5 whose ray hits y=3, the tower moves to y=2.5.
				Vector3 nomTerritoire = Vector3.zero;
				RaycastHit hit;
				if(Physics.Raycast(tour.gameObject.transform.position + Vector3.up * 20,Vector3.down,out hit,60,LayerMask.GetMask(new string[]{"territoireVmap"})))
				{
					Debug.DrawLine(tour.gameObject.transform.position + Vector3.up*20,hit.point,Color.green,4);
					nomTerritoire = hit.point + Vector3.down * 0.5f;
					Debug.Log("replacement " + tour.name + " " + nomTerritoire);
					tour.transform.position = nomTerritoire;
				}
				else
				{
					// On a miss the full ray is drawn in red and the tower stays where it is.
					Debug.DrawLine(tour.gameObject.transform.position + Vector3.up*20,tour.gameObject.transform.position + Vector3.down*60,Color.red,4);
				}
				}
            }
        }
		
	}
