// Stand-in for the maker's Seldanor.Framework TCP client (not to be had): Connect returns at once
// and a background thread connects, and connects again after a drop, raising OnConnected,
// OnDisconnected and DataRecived (with exactly the bytes received) from that thread.
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Seldanor.Framework
{
    public class TcpClientHelper
    {
        private Socket socket;

        public event Action<Socket> OnConnected;
        public event Action<Socket> OnDisconnected;
        public event Action<Socket, byte[]> DataRecived;

        public bool IsConnected => socket != null && socket.Connected;

        public void Connect(string ip, int port)
        {
            new Thread(() => Run(ip, port)) { IsBackground = true, Name = $"TcpClient {ip}:{port}" }.Start();
        }

        private void Run(string ip, int port)
        {
            var buffer = new byte[4096];
            while (true)
            {
                // The caller subscribes to the events right after Connect returns.
                Thread.Sleep(200);
                var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    s.Connect(ip, port);
                }
                catch (SocketException)
                {
                    s.Close();
                    Thread.Sleep(800);
                    continue;
                }
                socket = s;
                OnConnected?.Invoke(s);
                try
                {
                    int n;
                    while ((n = s.Receive(buffer)) > 0)
                    {
                        var data = new byte[n];
                        Array.Copy(buffer, data, n);
                        DataRecived?.Invoke(s, data);
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                socket = null;
                s.Close();
                OnDisconnected?.Invoke(s);
            }
        }

        /// <summary>
        /// Sends the text as ASCII; the count of bytes sent, or -1 when not connected.
        /// </summary>
        public int Send(string msg)
        {
            var s = socket;
            if (s == null) return -1;
            try
            {
                return s.Send(Encoding.ASCII.GetBytes(msg));
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
                return -1;
            }
        }
    }
}
