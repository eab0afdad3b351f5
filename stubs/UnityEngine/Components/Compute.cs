// Stand-in for Unity's UnityEngine.ComputeBuffer and ComputeShader: no GPU; a buffer keeps its
// element count, a compute shader numbers the kernels asked for by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class ComputeBuffer
    {
        public ComputeBuffer(int count, int stride) { this.count = count; }

        public int count { get; private set; }

        public void Release() { }
    }

    public class ComputeShader : Object
    {
        readonly Dictionary<string, int> kernels = new Dictionary<string, int>();

        public int FindKernel(string name)
        {
            int k;
            if (!kernels.TryGetValue(name, out k)) { k = kernels.Count; kernels[name] = k; }
            return k;
        }
    }
}
