// Stand-in for DOTween (DG.Tweening): the enums the game's scripts name (Ease, LoopType, RotateMode),
// with DOTween's numbers for the names kept. Any other Ease number (the scripts cast a few) eases as
// OutQuad, DOTween's default.
namespace DG.Tweening
{
    public enum Ease
    {
        Linear = 1,
        InOutSine = 4,
        InQuad = 5,
        OutQuad = 6,
        InOutQuad = 7,
        InOutCubic = 10,
        OutExpo = 18,
        InOutExpo = 19,
        InOutCirc = 22,
        InOutElastic = 25,
        InBack = 26,
        OutBounce = 30,
        InOutBounce = 31
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }

    public enum RotateMode
    {
        Fast,
        FastBeyond360
    }
}
