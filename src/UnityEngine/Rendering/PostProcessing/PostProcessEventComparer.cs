/*
 * Equality comparer for PostProcessEvent values that hashes each value as its integer cast and
 * treats two values as equal only when they are the same enum value.
 */
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public struct PostProcessEventComparer : IEqualityComparer<PostProcessEvent>
    {
        public int GetHashCode(PostProcessEvent obj)
        {
            return (int)obj;
        }
        
        public bool Equals(PostProcessEvent x, PostProcessEvent y)
        {
            return x == y;
        }
    }
}
