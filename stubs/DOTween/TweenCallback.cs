// Stand-in for DOTween's DG.Tweening.TweenCallback and TweenCallback<T>: what a tween calls back, e.g. on
// completion.
namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);
}
