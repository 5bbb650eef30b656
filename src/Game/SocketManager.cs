using System.Net.Sockets;

namespace Game
{
    /// <summary>The game's connection to its server: one TCP socket, closed when the app ends.</summary>
    public class SocketManager : MonoSingleton<SocketManager>
    {
        private TcpClient mClient;

        public bool IsConnected
        {
            get { return mClient != null && mClient.Connected; }
        }

        public void Connect(string host, int port)
        {
            Close();
            mClient = new TcpClient();
            mClient.Connect(host, port);
        }

        public void Close()
        {
            if (mClient != null)
            {
                mClient.Close();
                mClient = null;
            }
        }
    }
}
