// Stand-in for DOTween's DG.Tweening.Core.DOGetter and DOSetter: how a tween reads and writes the value it
// moves (the game names them only as delegate types Lua functions may become).
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}
