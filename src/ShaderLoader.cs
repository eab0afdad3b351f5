using UnityEngine;

/// <summary>
/// Sits on the loaded prefab only to hand the three motion blur shaders to OptimizationManager.
/// </summary>
public class ShaderLoader : MonoBehaviour
{
	public Shader shaderCMB;
	public Shader shaderMBC;
	public Shader cmdx11;
}
