using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX
{
	// Radial hue shift of color.

	[AddComponentMenu ("Sprite Color FX/Color Shift Radial rvlp")]
	[ExecuteInEditMode()]
	[RequireComponent (typeof (Image))]
	public sealed class SpriteColorShiftRadial_rvlp : MonoBehaviour 
	{
		/// <summary>
		/// Raw inspector value; Update scales it by 0.1 before it reaches the shader, so 5 becomes
		/// 0.5.
		/// </summary>
		public float strength = 0f;
		public float noiseAmount = 0f;
		public float noiseSpeed = 0f;
	
		// A reference to the (UI) Image component.
		Image imageUI;

		// Enabling the effect.
		void OnEnable ()
		{
			// Get reference to the Image component
			imageUI = GetComponent <Image> ();
			
			// Make sure Image component is available
			if (imageUI != null)
			{
				// Loaded through Resources, so the shader has to sit at this path under a
				// Resources folder to be found.
				Shader shader = Resources.Load <Shader> ("Shaders/Shift/SpriteColorShiftRadial_rvlp");

				if (shader != null)
				{
					imageUI.material = new Material (shader);
					// OnDisable finds this material by this exact name, so the two strings must
					// stay identical or the default is never restored.
					imageUI.material.name = "Sprite/SpriteColorShiftRadial_rvlp";
				}
				else
				{
					Debug.LogWarning ("Failed to load necessary files, SpriteColorShiftRadial disabled.");
					enabled = false;
				}
			}
			else
			{
				Debug.LogWarning ("'" + gameObject.name + "' without imageUI, SpriteColorShiftRadial disabled.");
				enabled = false;
			}
		}
		
		// Update the values of the effect properties on the material.
		void Update ()
		{
			// Check if the image reference has been destroyed
			if (imageUI == null)
			{
				// Picks the Image up again when the reference is gone, as OnEnable runs only once
				// per enabling.
				imageUI = GetComponent <Image> ();
			}
			
			// Make sure Image component and material are available
			if (imageUI != null && imageUI.material != null)
			{
				// Update the property values of the shader
				imageUI.material.SetFloat (SpriteColorHelper.ShaderStrengthParam, strength * 0.1f);
				imageUI.material.SetFloat ("_NoiseAmount", noiseAmount * 0.1f);
				// Scaled far finer than the other two, so a noiseSpeed of 10 feeds 0.05 to the
				// shader.
				imageUI.material.SetFloat ("_NoiseSpeed", noiseSpeed * 0.005f);
			}
		}
		
		// Disabling the effect.
		void OnDisable ()
		{
			// Check if the image reference has been destroyed
			if (imageUI != null)
			{
				// Make sure the material is not null and do lookup by name, because shared materials will not show up in 'material'
				if (imageUI.material != null && imageUI.material.name == "Sprite/SpriteColorShiftRadial_rvlp")
				{
					// Set the default material
					imageUI.material = new Material (Shader.Find ("Sprites/Default"));
				}
			}
		}
	}
}
