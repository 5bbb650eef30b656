using LuaInterface;

namespace Game
{
    /// <summary>Handles one network message: its type, its main type and its body, as
    /// LuaManager.ListenToNetMessage receives them.</summary>
    public delegate void Callback_NetMessage_Handle(int msgType, int mainType, LuaByteBuffer body);
}
