// Stand-in for DOTween's DG.Tweening.TweenCallback: what a tween calls back, e.g. on completion.
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
