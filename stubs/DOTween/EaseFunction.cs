// Stand-in for DOTween's DG.Tweening.EaseFunction: a custom ease, the eased position at a time.
namespace DG.Tweening
{
    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);
}
