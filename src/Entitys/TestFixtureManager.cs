using Seldanor.MotionPlat.Commom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Entitys
{
    public class TestFixtureManager
    {
        static TestFixtureManager instance;
        Socket serverSocket;

        private TestFixtureManager()
        {
            for (int i = 1; i <= 6; i++)
            {
                testFixtures[i - 1] = new TestFixture();
                testFixtures[i - 1].Index = i;
                testFixtures[i - 1].Enable = SysConfigParam.GetValue<bool>($"EnableTC{i}");
            }

            serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }
        public static TestFixtureManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TestFixtureManager();
                return instance;

            }
        }

        TestFixture[] testFixtures = new TestFixture[6];
        public TestFixture GetTestFixture(int index)
        {
            return testFixtures.Where(t => t.Index == index).FirstOrDefault();
        }

        public List<TestFixture> GetHaveProductFixtureList()
        {
            return testFixtures.Where(t => t.Enable && t.Product != null).ToList();
        }

        List<Socket> clientSockets = new List<Socket>();
        public void StartLister()
        {
            Task.Run(() =>
            {
                MessageQueue.Instance.Insert("start lister");
                serverSocket.Bind(new IPEndPoint(IPAddress.Any, 6050));
                serverSocket.Listen(10);

                while (true)
                {
                    Socket clientSocket = serverSocket.Accept();
                    clientSockets.Add(clientSocket);

                    IPEndPoint clientIPE = (IPEndPoint)clientSocket.RemoteEndPoint;
                    MessageQueue.Instance.Insert("ip:" + clientIPE.Address.ToString() + ",port:" + clientIPE.Port.ToString() + " connected!");
                    ThreadPool.QueueUserWorkItem(new WaitCallback((obj) =>
                    {
                        List<byte> data = new List<byte>();
                        Socket socket = (Socket)obj;
                        IPEndPoint ipEndPoint = (IPEndPoint)socket.RemoteEndPoint;
                        byte[] bytes = new byte[10240];
                        bool exit = false;
                        while (!exit)
                        {
                            int len = socket.Receive(bytes);
                            if (len > 0)
                            {
                                for (int i = 0; i < len; i++)
                                {
                                    if (bytes[i] == '$')
                                    {
                                        var str = Encoding.ASCII.GetString(data.ToArray());

                                        var strs = str.TrimEnd('$').Split('#');
                                        Thread.Sleep(500);
                                        string msg = $"Register#1$";
                                        int re = clientSocket.Send(Encoding.ASCII.GetBytes(msg));
                                        MessageQueue.Instance.Insert("<<< " + "ip:" + ipEndPoint.Address.ToString() + ",port:" + ipEndPoint.Port.ToString() + "," + msg);

                                        var tf = GetTestFixture(int.Parse(strs[2]));
                                        tf.SetSocket(socket);

                                        tf.AddLog(" <<< " + str);
                                        tf.AddLog(" >>> " + msg);
                                        tf.MachineID = strs[1];
                                        tf.Connected = true;
                                        tf.Status = ETestFixtureStatus.IDLE;
                                        tf.CsvTitle = strs[3];
                                        tf.SetEvent();
                                        exit = true;
                                        break;
                                    }
                                    else
                                    {
                                        data.Add(bytes[i]);
                                    }
                                }

                            }
                            else
                            {
                                exit = true;
                            }
                            Thread.Sleep(10);
                        }
                    }), clientSocket);
                    Thread.Sleep(10);
                }
            });
        }

        public List<TestFixture> GetEnableFixtureList()
        {
            return testFixtures.Where(t => t.Enable == true).ToList();
        }

        public int GetHasProuctFixtureCount()
        {
            return testFixtures.Where(t => t.Enable==true && t.Product!=null).Count();
        }

        public TestFixture GetIdleFixture()
        {
            var fixtures = testFixtures.Where(t => t.Enable == true && t.Product == null).ToList();
            if (fixtures != null && fixtures.Count > 0)
            {
                return fixtures.First();
            }
            return null;
        }
    }
}
