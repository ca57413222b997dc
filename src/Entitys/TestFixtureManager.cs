/*
 * Owns the six TestFixture objects, with Index 1 to 6 and Enable read from EnableTC1 to EnableTC6,
 * and the TCP listener through which testers connect. StartLister accepts connections on port 6050
 * and reads each one on a thread-pool worker only until its first '$'-terminated frame, which
 * serves as the registration. A valid registration binds the socket to the fixture named in it,
 * and from then on that fixture's own receive task does all further reading. The query methods
 * filter the fixed array in index order.
 */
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
                // TestFixture's constructor has already started its background loops, and they
                // wait for Connected, so setting Index and Enable afterwards is enough.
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
            // Returns null for any index outside 1 to 6.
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
                    // Blocks until a tester connects; the loop never ends, so this task serves for
                    // the life of the process.
                    Socket clientSocket = serverSocket.Accept();
                    // Locked because registration workers remove sockets from this list on other
                    // threads.
                    lock (clientSockets)
                    {
                        clientSockets.Add(clientSocket);
                    }

                    IPEndPoint clientIPE = (IPEndPoint)clientSocket.RemoteEndPoint;
                    MessageQueue.Instance.Insert("ip:" + clientIPE.Address.ToString() + ",port:" + clientIPE.Port.ToString() + " connected!");
                    ThreadPool.QueueUserWorkItem(new WaitCallback((obj) =>
                    {
                        List<byte> data = new List<byte>();
                        Socket socket = (Socket)obj;
                        //连接复位后再取RemoteEndPoint会抛异常,用接受时取得的地址
                        IPEndPoint ipEndPoint = clientIPE;
                        byte[] bytes = new byte[10240];
                        bool exit = false;
                        bool registered = false;
                        try
                        {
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

                                            // The fields after the tag are machine ID, fixture
                                            // number and CSV header. For example,
                                            // Register#761003#3#machid,desc,test1,test2,date,time
                                            // registers fixture 3 with machine ID 761003.
                                            var strs = str.TrimEnd('$').Split('#');
                                            //字段不全或治具号不在1~6的注册不受理,关闭连接
                                            int index;
                                            var tf = strs.Length > 3 && int.TryParse(strs[2], out index) ? GetTestFixture(index) : null;
                                            if (tf == null)
                                            {
                                                MessageQueue.Instance.Warn("ip:" + ipEndPoint.Address.ToString() + ",port:" + ipEndPoint.Port.ToString() + ",register error:" + str);
                                                exit = true;
                                                break;
                                            }
                                            Thread.Sleep(500);
                                            string msg = $"Register#1$";
                                            clientSocket.Send(Encoding.ASCII.GetBytes(msg));
                                            MessageQueue.Instance.Insert("<<< " + "ip:" + ipEndPoint.Address.ToString() + ",port:" + ipEndPoint.Port.ToString() + "," + msg);

                                            // From here the fixture owns the socket: setting
                                            // Connected wakes its receive and status tasks, and
                                            // SetEvent frees its request token so polling starts
                                            // at once.
                                            tf.SetSocket(socket);

                                            tf.AddLog(" <<< " + str);
                                            tf.AddLog(" >>> " + msg);
                                            tf.MachineID = strs[1];
                                            tf.Connected = true;
                                            tf.Status = ETestFixtureStatus.IDLE;
                                            tf.CsvTitle = strs[3];
                                            tf.SetEvent();
                                            registered = true;
                                            // Stops this worker after the first registration;
                                            // later frames on the socket are read by
                                            // TestFixture.StartRecive.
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
                                    // Receive returning 0 means the client closed the connection
                                    // before registering.
                                    exit = true;
                                }
                                Thread.Sleep(10);
                            }
                        }
                        catch (SocketException ex)
                        {
                            MessageQueue.Instance.Warn("ip:" + ipEndPoint.Address.ToString() + ",port:" + ipEndPoint.Port.ToString() + "," + ex.Message);
                        }
                        //未注册就断开的连接关闭并移出列表
                        if (!registered)
                        {
                            // Registered sockets stay open and remain in clientSockets, since the
                            // fixture now uses them.
                            socket.Close();
                            lock (clientSockets)
                            {
                                clientSockets.Remove(socket);
                            }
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
            // Uses the same filter as GetHaveProductFixtureList, counted instead of listed.
            return testFixtures.Where(t => t.Enable==true && t.Product!=null).Count();
        }

        public TestFixture GetIdleFixture()
        {
            // Returns the lowest-index enabled fixture with no product, or null when no fixture is
            // enabled or every enabled one holds a product.
            var fixtures = testFixtures.Where(t => t.Enable == true && t.Product == null).ToList();
            if (fixtures != null && fixtures.Count > 0)
            {
                return fixtures.First();
            }
            return null;
        }
    }
}
