/*
 * Stands in for a real tester over TCP: it connects to the local listener on port 6050, registers
 * itself, and answers Status, StartTest, Result and ErrorCode frames the way a tester would. A
 * background loop polls every 10 ms. Once GlobalVar.SimulateTestTime seconds have passed since
 * StartTest, it clears the busy flag and prepares a random pass or fail result. Status then
 * reports idle, which leads the fixture side to ask for Result and receive that prepared string.
 */
using Seldanor.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Entitys
{
    public class SimulateTester
    {
        public string MachineCode { get; set; }
        public int Index { get; set; }
        private TcpClientHelper tcpClientHelper;
        public bool Connected { get; set; } = false;
        /// <summary>
        /// Keeps the CheckTest loop running; nothing in this class clears it.
        /// </summary>
        bool bRun = false;
        public void Init()
        {
            _start = new Stopwatch();
            testTimer = new Stopwatch();
            tcpClientHelper = new TcpClientHelper();
            tcpClientHelper.Connect("127.0.0.1", 6050);
            tcpClientHelper.OnConnected += TcpClientHelper_OnConnected;
            tcpClientHelper.OnDisconnected += TcpClientHelper_OnDisconnected;
            tcpClientHelper.DataRecived += TcpClientHelper_DataRecived;

            bRun = true;
            Task.Run(() => {

                while (bRun)
                {

                    CheckTest();
                    Thread.Sleep(10);
                }
            });
        }

        public ETesterStatus Status { get; set; } = ETesterStatus.Idle;
        Stopwatch testTimer;
        /// <summary>
        /// True from an accepted StartTest until the simulated test time elapses; it drives the
        /// busy answer to Status.
        /// </summary>
        bool _btest = false;
        bool _bhome = false;
        Stopwatch _start;
        string testResult;
        /// <summary>
        /// 模拟仿真发送测试结果
        /// </summary>
        private void CheckTest()
        {
            if (_btest)
            {
                // SimulateTestTime is in seconds and is compared against milliseconds, so a value
                // of 5 ends the test after 5000 ms.
                if (_start.ElapsedMilliseconds > (GlobalVar.SimulateTestTime * 1000))
                {
                    _start.Stop();
                    _btest = false;
                    testResult = "1$";

                    Random r1 = new Random();
                    int rr1 = r1.Next(0, 100);
                    // tt is 1 (pass) with a probability of SimulateTestYield percent: with 95,
                    // draws 0 to 4 give 0 and draws 5 to 99 give 1.
                    var tt = rr1 < 100 - GlobalVar.SimulateTestYield ? 0 : 1;

                    // The third field carries the pass flag that the fixture compares with "1",
                    // and the fourth is the text the fixture appends to its summary CSV.
                    testResult = string.Format("Result#0#{0}#CsvInfo#FailItems#TestItems#BinInfo$", tt);
                }
            }
        }

        List<byte> data = new List<byte>();
        private void TcpClientHelper_DataRecived(Socket arg1, byte[] arg2)
        {
            //在接收线程上按到达顺序处理,分包的报文不会乱序
            lock (this)
            {
                // Bytes are collected until a '$' terminator, which is dropped. A frame split
                // across reads is therefore joined, and several frames in one read are parsed one
                // by one.
                for (int i = 0; i < arg2.Length; i++)
                {
                    if (arg2[i] == '$')
                    {
                        MessageParse();
                        data.Clear();
                    }
                    else
                    {
                        data.Add(arg2[i]);
                    }
                }
            }
        }

        private void MessageParse()
        {
            if (data != null && data.Count > 0)
            {
                string str = string.Empty;
                string[] items = Encoding.ASCII.GetString(data.ToArray()).Split('#');
                string tag = items[0];
                string cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " >>> " + string.Join("", items) + " \r\n";
                switch (tag)
                {
                    case "Register":
                        break;
                    case "Status":
                        // Replies 0 while a test is running and 1 when idle; the fixture asks for
                        // ErrorCode on 0 and for Result on 1.
                        str = $"Status#{(IsRun() ? 0 : 1)}$";
                        tcpClientHelper.Send(str);
                        cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " <<< " + str + " \r\n";
                        break;
                    case "StartTest":
                        // A second StartTest while busy is refused with StartTest#0. Otherwise the
                        // timer restarts and "0$" is held as the Result reply until CheckTest
                        // replaces it.
                        if (!IsRun())
                        {
                                _start.Restart();
                                testResult = "0$";
                                _btest = true;
                                str = $"StartTest#1$";
                                tcpClientHelper.Send(str);
                                cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " <<< " + str + " \r\n";
                        }
                        else
                        {
                            str = $"StartTest#0$";
                            tcpClientHelper.Send(str);
                            cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " <<< " + str + " \r\n";
                        }
                        break;
                    case "Result":
                        // Sends whatever CheckTest or StartTest last stored, or an empty string if
                        // no test has started yet.
                        tcpClientHelper.Send(testResult ?? "");
                        cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " <<< " + str + " \r\n";
                        break;
                    case "ErrorCode":
                        str = $"ErrorCode#0$";
                        tcpClientHelper.Send(str);
                        cahrtxt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + " <<< " + str + " \r\n";
                        break;
                    default:
                        break;
                }
            }
        }

        private bool IsRun()
        {
            return _bhome || _btest;
        }

        private void TcpClientHelper_OnDisconnected(Socket obj)
        {
            Connected = false;
        }

        private void TcpClientHelper_OnConnected(Socket obj)
        {

            Connected = true;
            // The fields are machine code, tester index and the CSV header; the listener reads the
            // index from the third field to pick the fixture.
            tcpClientHelper.Send($"Register#{MachineCode}#{Index}#machid,desc,test1,test2,date,time$");
        }
    }
}
