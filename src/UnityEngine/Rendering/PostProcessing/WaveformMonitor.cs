/*
 * Draws a waveform monitor into the monitor's output texture, sized from the frame's aspect ratio
 * and the configured height. Render first clears a persistent compute buffer with one kernel. It
 * then copies the half-resolution final frame into a temporary texture and gathers it into the
 * buffer with a second kernel. Finally it blits the buffer to output through a shader scaled by
 * exposure. The buffer lives across frames, grows only when too small, and is released in
 * OnDisable.
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class WaveformMonitor : Monitor
    {
        ComputeBuffer m_Data;
        

        public float exposure = 0.12f;
        public int height = 256;

        public override void OnDisable()
        {
            base.OnDisable();

            if (this.m_Data != null)
                this.m_Data.Release();

            this.m_Data = null;
        }

        public override void Render(PostProcessRenderContext context)
        {
            // The halvings cancel, so scale is the frame's aspect ratio; for 1920×1080 with height
            // 256, width = floor(256 × 1.777…) = 455.
            float scale = context.width / 2f / (context.height / 2f);
            int width = Mathf.FloorToInt(this.height * scale);
            this.CheckOutput(width, this.height);

            // Clamps a negative exposure to zero before it reaches the shader.
            this.exposure = Mathf.Max(0f, this.exposure);

            int bufferSize = width * this.height;
            if (this.m_Data == null)
            {
                this.m_Data = new ComputeBuffer(bufferSize, 16);
            }
            else if (this.m_Data.count < bufferSize)
            {
                this.m_Data.Release();
                this.m_Data = new ComputeBuffer(bufferSize, 16);
            }

            var cs = context.resources.computeShaders.waveform;
            var cmd = context.command;

            cmd.BeginSample("Waveform");
            var parameters = new Vector4
            (
                width,
                this.height,
                RuntimeUtilities.isLinearColorSpace ? 1 : 0, 0f
            );

            int kernel;

            kernel = cs.FindKernel("KWaveformClear");
            cmd.SetComputeBufferParam(cs, kernel, "_WaveformBuffer", this.m_Data);
            cmd.SetComputeVectorParam(cs, "_Params", parameters);
            // CeilToInt covers partial tiles; for example, width 455 gives 29 groups.
            cmd.DispatchCompute(cs, kernel, Mathf.CeilToInt(width / 16f), Mathf.CeilToInt(this.height / 16f), 1);

            cmd.GetTemporaryRT(ShaderIDs.WaveformSource, width, this.height, 0, FilterMode.Bilinear, context.sourceFormat);
            // Bilinear filtering resamples the half-resolution copy to width×height.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.HalfResFinalCopy, ShaderIDs.WaveformSource);

            kernel = cs.FindKernel("KWaveformGather");
            cmd.SetComputeBufferParam(cs, kernel, "_WaveformBuffer", this.m_Data);
            cmd.SetComputeTextureParam(cs, kernel, "_Source", ShaderIDs.WaveformSource);
            cmd.SetComputeVectorParam(cs, "_Params", parameters);
            cmd.DispatchCompute(cs, kernel, width, Mathf.CeilToInt(this.height / 256f), 1);
            // Only the gather kernel reads the temporary texture; the final blit reads the buffer
            // instead.
            cmd.ReleaseTemporaryRT(ShaderIDs.WaveformSource);

            var sheet = context.propertySheets.Get(context.resources.shaders.waveform);
            sheet.properties.SetVector(ShaderIDs.Params, new Vector4(width, this.height, this.exposure, 0f));
            sheet.properties.SetBuffer(ShaderIDs.WaveformBuffer, this.m_Data);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, BuiltinRenderTextureType.None, this.output, sheet, 0);

            cmd.EndSample("Waveform");
        }

        public override bool NeedsHalfRes()
        {
            return true;
        }
    }
}
