// Stand-in for TT_ClientSocketLibrary, which no registry serves: a TCP client with only the
// members that the program uses. Its own receive thread raises every event.
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TT_ClientSocketLibrary
{
    public enum Enum_ConnectionEventClient { STARTCLIENT, STOPCLIENT, RECEIVEDATA }

    public delegate void ConnectionEventClientHandler(Enum_ConnectionEventClient e, object obj);

    public class ClientSocket
    {
        public string ip;
        public int port;
        public event ConnectionEventClientHandler ConnectionEventCallBack;
        private TcpClient client;

        public bool Started { get; private set; }

        /// <summary>What the last read brought in; set before RECEIVEDATA is raised.</summary>
        public string ReceiveString { get; private set; }

        /// <summary>Connects to ip:port. When nothing answers, Started stays false.</summary>
        public void StartClient()
        {
            if (Started)
                return;
            TcpClient moi = new TcpClient();
            // A thread of its own, not ConnectAsync: Mono completes that on the thread pool, which
            // a busy host can keep waiting past the limit.
            Thread noi = new Thread(() =>
            {
                try
                {
                    moi.Connect(ip, port);
                }
                catch (Exception)
                {
                }
            });
            noi.IsBackground = true;
            noi.Start();
            if (!noi.Join(3000) || !moi.Connected)
            {
                moi.Close();
                return;
            }
            client = moi;
            Started = true;
            Thread t = new Thread(() => Nhan(moi));
            t.IsBackground = true;
            t.Start();
        }

        public void StopClient()
        {
            Started = false;
            if (client != null)
                client.Close();
            client = null;
        }

        public void Send(string data)
        {
            if (!Started)
                return;
            byte[] b = Encoding.UTF8.GetBytes(data);
            try
            {
                client.GetStream().Write(b, 0, b.Length);
            }
            catch (Exception)
            {
                StopClient();
            }
        }

        private void Nhan(TcpClient c)
        {
            byte[] buf = new byte[4096];
            try
            {
                ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.STARTCLIENT, this);
                NetworkStream s = c.GetStream();
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    ReceiveString = Encoding.UTF8.GetString(buf, 0, n);
                    ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.RECEIVEDATA, this);
                }
            }
            catch (Exception)
            {
                // The socket was closed, or the receiver of the event is gone.
            }
            if (client == c)
                StopClient();
            try
            {
                ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.STOPCLIENT, this);
            }
            catch (Exception)
            {
            }
        }
    }
}
