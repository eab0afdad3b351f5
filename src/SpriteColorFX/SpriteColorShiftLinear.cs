/*
 * Applies a per-channel linear colour shift with noise to a UI Image through a shader material.
 * OnEnable loads the shader from Resources and gives the Image a new material tagged with a fixed
 * name, or logs a warning and disables the component if the Image or shader is missing. Update
 * copies the inspector values into that material every frame, in edit mode too. OnDisable puts
 * back a default sprite material, but only if the Image still holds the tagged material.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX
{
	/// <summary>
	/// Sprite color shift linear.
	/// </summary>
	[AddComponentMenu("Sprite Color FX/Color Shift Linear")]
	[RequireComponent (typeof(Image))]
	[ExecuteInEditMode]
	public sealed class SpriteColorShiftLinear : MonoBehaviour {

		/// <summary>
		/// Each Vector2 is sent to the shader as separate X and Y floats in Update.
		/// </summary>
		public Vector2 redShift = Vector2.zero;
		public Vector2 greenShift = Vector2.zero;
		public Vector2 blueShift = Vector2.zero;

		/// <summary>
		/// Scaled by 0.1 before sending, so 5 reaches the shader as 0.5.
		/// </summary>
		public float noiseAmount;
		/// <summary>
		/// Scaled by 0.005 before sending, so 2 reaches the shader as 0.01.
		/// </summary>
		public float noiseSpeed;

		Image Image;

		void 														OnEnable														()				{
																																		Image = GetComponent<Image>();
																																		if (Image != null)
																																		{
																																			Shader s = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftLinear");
																																			if (s != null)
																																			{
																																				// OnDisable compares against this name to recognise
																																				// the material this component created.
																																				Image.material = new Material(s); Image.material.name = "Sprite/SpriteColorShiftLinear";
																																			}
																																			else
																																			{
																																				Debug.LogWarning("Failed to load necessary files, SpriteColorShift disabled.");
																																				// Disabling stops Update, so no shader properties
																																				// are written.
																																				enabled = false;
																																			}
																																		}
																																		else
																																		{
																																			Debug.LogWarning(string.Format("'{0}' without Image, SpriteColorShift disabled.", gameObject.name));
																																			enabled = false;
																																		}
																																																				}

		void																OnDisable													()				{
																																		// Because of the ordinal name check, a material
																																		// assigned by other code is left in place.
																																		if (Image != null && Image.material != null && string.CompareOrdinal(Image.material.name, "Sprite/SpriteColorShiftLinear") == 0)
																																		{
																																			Image.material = new Material(Shader.Find("Sprites/Default"));
																																		}
																																																				}

		void																Update														()				{
																																		// Fetches the Image again if the cached reference is
																																		// null.
																																		if (Image == null) {
																																			Image = GetComponent<Image>();
																																		}
																																		// Properties are written to whatever material the
																																		// Image holds at this point, not only the tagged
																																		// one.
																																		if (Image != null && Image.material != null)
																																		{
																																			Image.material.SetFloat("_RedShiftX", redShift.x);
																																			Image.material.SetFloat("_RedShiftY", redShift.y);
																																			Image.material.SetFloat("_GreenShiftX", greenShift.x);
																																			Image.material.SetFloat("_GreenShiftY", greenShift.y);
																																			Image.material.SetFloat("_BlueShiftX", blueShift.x);
																																			Image.material.SetFloat("_BlueShiftY", blueShift.y);
																																			Image.material.SetFloat("_NoiseAmount", noiseAmount * 0.1f);
																																			Image.material.SetFloat("_NoiseSpeed", noiseSpeed * 0.005f);
																																		}
																																																				}
	}
}
