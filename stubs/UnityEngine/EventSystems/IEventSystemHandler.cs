// Stand-in for UnityEngine.EventSystems.IEventSystemHandler: the base of every interface the event system calls.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
}
