// Stand-in for Unity's UnityEngine.Rendering types the scripts and PostProcessing use: the enums,
// RenderTargetIdentifier and CommandBuffer. Nothing is rendered: the command buffer's commands
// have no effect.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }

    public enum BuiltinRenderTextureType { None = 0 }

    public struct RenderTargetIdentifier
    {
        /// <summary>
        /// Every constructor drops its argument, so all identifiers are alike; in Unity each names
        /// its target.
        /// </summary>
        public RenderTargetIdentifier(BuiltinRenderTextureType type) { }
        public RenderTargetIdentifier(int nameID) { }
        public RenderTargetIdentifier(Texture tex) { }

        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
    }

    public class CommandBuffer
    {
        public void BeginSample(string name) { }
        public void EndSample(string name) { }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) { }
        public void ReleaseTemporaryRT(int nameID) { }
        public void SetComputeBufferParam(ComputeShader computeShader, int kernelIndex, string name, ComputeBuffer buffer) { }
        public void SetComputeVectorParam(ComputeShader computeShader, string name, Vector4 val) { }
        public void SetComputeTextureParam(ComputeShader computeShader, int kernelIndex, string name, RenderTargetIdentifier rt) { }
        public void DispatchCompute(ComputeShader computeShader, int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ) { }
    }
}
