// Stand-in for DOTween (DG.Tweening): Color2, the pair of colours a LineRenderer's DOColor tweens
// (ca = start colour, cb = end colour).
using UnityEngine;

namespace DG.Tweening
{
    public struct Color2
    {
        public Color ca;
        public Color cb;

        public Color2(Color ca, Color cb)
        {
            this.ca = ca;
            this.cb = cb;
        }
    }
}
