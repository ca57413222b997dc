/*
 * Represents one tester station on the listener side: its product, result, status and yield
 * counters, plus the protocol of '$'-terminated, '#'-separated ASCII frames. The constructor
 * starts three background loops (a log writer, a status poller and a receiver); the last two idle
 * until TestFixtureManager hands over a socket and sets Connected. The AutoResetEvent dataEvent is
 * a single request token: senders wait for it before writing, and reply handlers in MessageParse
 * set it again, so one command is outstanding at a time. Status, Result and the counters change on
 * the receive thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;

namespace Seldanor.MotionPlat.Entitys
{
    public class TestFixture : INotifyPropertyChanged
    {
        #region 自动补全属性
        private TestProduct _Product;

        /// <summary>
        /// Raised with the property name and new value for Product, Index, Status, LastCT, Enable,
        /// Yield and Result; MachineID, PassCount and TotalCount use PropertyChanged instead.
        /// </summary>
        public event  Action<string,object> OnProChange = null;
        public TestProduct Product
        {
            get { return _Product; }
            set {
                if (_Product != value)
                {
                    _Product = value;
                    OnProChange?.Invoke("Product", value);
                }
                }
        }
        public void Clear()
        {
            // A null Result, unlike the empty string set when a test starts, keeps the idle branch
            // of the Status#1 reply from requesting another Result.
            Product = null;
            Result = null;
        }

        public void ClearData()
        {
            // PassCount and TotalCount notify through PropertyChanged, while LastCT and Yield
            // notify through OnProChange.
            PassCount = 0;
            TotalCount = 0;
            LastCT = 0;
            Yield = 0;
        }

        private int _Index;

        public int Index
        {
            get { return _Index; }
            set {
                if (_Index != value)
                {
                    _Index = value;
                    OnProChange?.Invoke("Index", value); 
                }
            }
        }

        public bool Connected { get; set; } = false;
        public string _MachineID;

        public string MachineID
        {
            get { return _MachineID; }
            set { if (_MachineID != value) {
                    _MachineID = value;
                    OnPropertyChanged(nameof(MachineID));
                }
            }
        }
        /// <summary>
        /// 上料Offset置纠正值
        /// </summary>
        public double PlaceProductOffsetX { get; set; }

        public double PlaceProductOffsetY { get; set; }

         private ETestFixtureStatus _Status;

        public ETestFixtureStatus Status
        {
            get { return _Status; }
            set { if (_Status != value)
                {
                    _Status = value;
                    OnProChange?.Invoke("Status", value); 
                }
            }
        }

        public DateTime StartTestTime { get; set; }
        public DateTime EndTestTime { get; set; }

        private double _LastCT;

        public double LastCT
        {
            get { return _LastCT; }
            set { if (_LastCT != value) {

                    _LastCT = value;
                    OnProChange?.Invoke("LastCT", value);
                } }
        }

        public string Lot { get; set; }
        private bool _Enable = false;

        public bool Enable
        {
            get { return _Enable; }
            // Raises OnProChange even when the value is unchanged, as the Result setter does.
            set { _Enable = value;
                OnProChange?.Invoke("Enable", value); 
            }
        }
        private int _PassCount;

        public int PassCount
        {
            get { return _PassCount; }
            set { if (_PassCount != value) { _PassCount = value;
                    OnPropertyChanged(nameof(PassCount));
                } }
        }
        private int _TotalCount;

        public int TotalCount
        {
            get { return _TotalCount; }
            set { if (_TotalCount != value) { _TotalCount = value; 
                    OnPropertyChanged(nameof (TotalCount));  
                } }
        }

        private double _Yield;

        public double Yield
        {
            get { return _Yield; }
            set { if (_Yield != value) { _Yield = value;
                    OnProChange?.Invoke("Yield", value);

                } }
        }

        private string _Result;

        public string Result
        {
            get { return _Result; }
            set {  
                _Result = value;
                OnProChange?.Invoke("Result", value);
            }
        }
        public string CsvTitle { get; set; }

        /// <summary>
        /// Holds the bytes of the current partial frame; only the receive task adds to it and
        /// clears it.
        /// </summary>
        List<byte> data = new List<byte>();

        /// <summary>
        /// Starts signalled so the first command after construction does not block; each WaitOne
        /// consumes it until a reply handler or SetEvent sets it again.
        /// </summary>
        AutoResetEvent dataEvent=new AutoResetEvent(true);

        /// <summary>
        /// Lines queued by any thread and written to disk by PrintCommunitionLog.
        /// </summary>
        ConcurrentQueue<string> logs = new ConcurrentQueue<string>();
        public TestFixture()
        {
            // Each of these calls starts a background task that loops for the life of the process.
            PrintCommunitionLog();
            QueryStatus();
            StartRecive();
        }

        #endregion
        private Socket _socket;
        /// <summary>
        /// Called by TestFixtureManager on registration; Send and the receive loop use this socket,
        /// so it must be set before either is used.
        /// </summary>
        public void SetSocket(Socket socket) { 
            _socket = socket;
        }

        public int Send(string content)
        {
            var data = Encoding.ASCII.GetBytes(content);
            // Returns the byte count from Socket.Send, and socket errors propagate to the caller.
            return _socket.Send(data);
        }

        #region socket 
        private bool exit = false;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Releases the request token; TestFixtureManager calls it after registration so polling
        /// can resume.
        /// </summary>
        public void SetEvent()
        {
            dataEvent.Set();
        }

        public void QueryStatus()
        {
            Task.Run(() =>
            {
                while (!exit)
                {
                    if (!Connected)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    // Blocks until the token is free, checking for up to 100 ms and then sleeping
                    // 100 ms between checks.
                    while (true)
                    {
                        if (dataEvent.WaitOne(100))
                        {
                            break;
                        }
                        Thread.Sleep(100);
                    }
                    // If Send throws, the token stays consumed and the next pass blocks until a
                    // new registration calls SetEvent. Otherwise the reply, handled in
                    // MessageParse, releases the token or sends a follow-up request that does.
                    try
                    {
                        Send("Status$");
                    }
                    catch (SocketException)
                    {
                        //连接已断开,等重连注册后再查询
                        continue;
                    }
                    if (CheckPrintLog())
                    {
                        logs.Enqueue($"<<< TC{Index} status$");
                    }
                    Thread.Sleep(100);
                }
            });

        }

        /// <summary>
        /// 机台回退原点
        /// </summary>
        public void Home()
        {
            // Waits for the request token like every other command, so a reset is never sent while
            // a Status, Result or ErrorCode exchange is pending; the Reset reply releases the
            // token.
            while (true)
            {
                if (dataEvent.WaitOne(100))
                {
                    break;
                }
                Thread.Sleep(100);
            }
            Send("Reset$");
            if (CheckPrintLog())
            {
                logs.Enqueue($"<<< TC{Index} Reset$");
            }
        }

        public void Pause()
        {
            while (true)
            {
                if (dataEvent.WaitOne(100))
                {
                    break;
                }
                Thread.Sleep(100);
            }
            // The Pause reply releases the token.
            Send($"Pause#1$");
            if (CheckPrintLog())
            {
                logs.Enqueue($"<<< TC{Index} Pause#1$");
            }
        }
        public void StartTest(string sn="")
        {
            while (true)
            {
                if (dataEvent.WaitOne(100))
                {
                    break;
                }
                Thread.Sleep(100);
            }

            // Clears this fixture's side-camera queue before the new test starts.
            VisionHelper.sideCameraVision.ClearQueue(Index, 10000);

            int no = GlobalVar.Noise ? 1 : 0;
            int mtcp = GlobalVar.Mtcp ? 1 : 0;
            string msg = string.Empty;
            // With no sn argument the product's SN is used, so Product must be set. Otherwise the
            // given sn goes into a message whose other fields are fixed values.
            if (string.IsNullOrEmpty(sn))
                msg = $"StartTest#{Product.SN}#{GlobalVar.MachineID}#op#{GlobalVar.ConfigName}#{GlobalVar.LotName}#{ GlobalVar.TestMode}#{GlobalVar.SiteID}#{GlobalVar.ProjectID}#T1#0#{mtcp}#{GlobalVar.Config}#0#{ Product.From}#{GlobalVar.SubLotName}#{no}$";
            else
                msg = $"StartTest#{sn}#MS001#OP#DXD#GRR_GRR_DXD_202203120320#Production#LF1#MOS#T1#0#0#Paint#0#R1C5#SP0012#1$";

            // The tester's StartTest reply sets Status to Testing, clears Result to empty and
            // releases the token.
            Send(msg);

            if (CheckPrintLog())
            {
                logs.Enqueue($"<<< TC{Index} {msg}");
            }
        }

        public void StartRecive()
        {
            Task.Run(() => {

                while (!exit)
                {
                    // Idles until registration supplies a socket and sets Connected, and again
                    // after a disconnect.
                    if (!Connected)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    // Reads up to 10240 bytes at a time; a partial frame stays in the data field
                    // between reads until its '$' arrives.
                    byte[] bytes = new byte[10240];
                    try
                    {
                        int len = _socket.Receive(bytes);

                        if (len > 0)
                        {
                            for (int i = 0; i < len; i++)
                            {
                                if (bytes[i] == '$')
                                {
                                    try
                                    {
                                        MessageParse();
                                    }
                                    catch (Exception ex)
                                    {
                                        //字段不全的报文丢弃,继续接收后面的回复
                                        MessageQueue.Instance.Warn($"TC{Index} message error:{ex.Message}");
                                        // Releases the token so a malformed reply cannot leave the
                                        // senders waiting.
                                        dataEvent.Set();
                                    }
                                    // Cleared after every frame, parsed or not, so the next frame
                                    // starts empty.
                                    data.Clear();
                                }
                                else
                                {
                                    data.Add(bytes[i]);
                                }
                            }

                        }
                        else
                        {
                            // Receive returning 0 means the peer closed the connection.
                            MessageQueue.Instance.Warn($"TC{Index} disconned!");
                            Status = ETestFixtureStatus.NoConnect;
                            Connected = false;
                        }
                    }
                    catch (SocketException)
                    {
                        Status = ETestFixtureStatus.NoConnect;
                        MessageQueue.Instance.Warn($"TC{Index} disconned!");
                        Connected = false;

                    }
                    Thread.Sleep(10);
                }
            });
        }

        private void MessageParse()
        {
            // Frames arrive without the '$'. items[0] is the tag and the later fields depend on
            // the tag, so a frame with too few fields throws here and the receive loop drops it.
            if (data != null && data.Count > 0)
            {
                string value = Encoding.ASCII.GetString(data.ToArray());
                if (CheckPrintLog())
                {
                    logs.Enqueue($">>> TC{Index},{value}");
                }
                string[] items = value.Split('#');
                var tag = items[0];
                switch (tag)
                {
                    case "Status":
                        // Status#0 means busy: ask for the error code, whose reply releases the
                        // token. Status#1 means idle: fetch the result if a test was running or a
                        // started product has no result yet, otherwise release the token. Status#2
                        // means homing.
                        switch (items[1])
                        {
                            case "0":
                                Send("ErrorCode$");
                                if (CheckPrintLog())
                                {
                                    logs.Enqueue($"<<< TC{Index} ErrorCode$");
                                }
                                break;
                            case "1":
                                if (Status == ETestFixtureStatus.Testing )
                                {
                                    Send($"Result$");
                                    if (CheckPrintLog())
                                    {
                                        logs.Enqueue($"<<< TC{Index} Result$");
                                    }
                                }
                                else if(Status == ETestFixtureStatus.IDLE && Product != null && Result == "")
                                {
                                    Send($"Result$");
                                    if (CheckPrintLog())
                                    {
                                        logs.Enqueue($"<<< TC{Index} Result$");
                                    }
                                }
                                else
                                {
                                    dataEvent.Set();
                                    Status = ETestFixtureStatus.IDLE;
                                }
                                break;
                            case "2":
                                dataEvent.Set();
                                Status = ETestFixtureStatus.Homing;
                                break;
                        };
                        break;
                    case "StartTest":
                        // Empty rather than null marks a started test whose result has not been
                        // read; the idle branch of Status#1 relies on this.
                        Result = "";
                        StartTestTime = DateTime.Now;
                        Status = ETestFixtureStatus.Testing;
                        dataEvent.Set();
                        break;
                    case "Result":
                        if (Product != null)
                        {
                            // Field 2 is the pass flag, and only "1" counts as PASS. The counters
                            // and the CSV still update when Product is null.
                            if (items[2] == "1")
                            {
                                Result = "PASS";
                                PassCount++;
                            }
                            else
                            {
                                Result = "NG";
                            }
                            Product.AddResult(Index, Result);
                        }

                        try
                        {
                            // Writes one summary file per day under D:\Summary. The registration
                            // header CsvTitle is written only when the file is new, then field 3
                            // is appended exactly as sent.
                            string csvPath = Path.GetFullPath(@"D:\Summary\" + DateTime.Now.ToString("yyyyMMdd") + "\\summary.csv");
                            if (!Directory.Exists(Path.GetDirectoryName(csvPath)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(csvPath));
                            }
                            if (!File.Exists(csvPath))
                            {
                                File.AppendAllText(csvPath, CsvTitle);
                            }
                            File.AppendAllText(csvPath, items[3]);
                        }
                        catch (Exception ex)
                        {
                            //写summary失败不影响本次测试结果
                            MessageQueue.Instance.Warn($"TC{Index} summary error:{ex.Message}");
                        }
                        EndTestTime = DateTime.Now;
                        // Cycle time in seconds, from the StartTest reply to this Result reply.
                        LastCT = (EndTestTime - StartTestTime).TotalSeconds;
                        TotalCount++;
                        // Pass ratio from 0 to 1; for example, 3 passes out of 4 results gives
                        // 0.75. TotalCount was just incremented, so the divisor is at least 1.
                        Yield = (double)PassCount / TotalCount;
                        Status = ETestFixtureStatus.IDLE;
                        dataEvent.Set();
                        break;
                       
                    case "ErrorCode":
                        string errorCode=items[1] ;
                        if (errorCode != "0")
                        {
                            // Repeated non-zero codes while Status is already Warning raise no new
                            // dialog.
                            if (Status != ETestFixtureStatus.Warning)
                            {
                                //test error
                                Status = ETestFixtureStatus.Warning;
                                // Shown on a separate task so the modal dialog does not block the
                                // receive loop.
                                Task.Run(() =>
                                {
                                    var err = $"tc{Index} test,code:{items[1]},desc:{items[2]}";
                                    MessageQueue.Instance.Warn(err);
                                    Msgbox.ShowDialog(EButtonType.Ok, err, "testfixture error", true);
                                });
                            }
                        }
                        else
                        {
                            // ErrorCode is only requested after a Status#0 (busy) reply, so code 0
                            // leaves the fixture treated as still testing.
                            Status = ETestFixtureStatus.Testing;
                        }
                        dataEvent.Set();
                        break;
                    case "Grip":
                        dataEvent.Set();
                        break;
                    case "Vlog":
                        break;
                    case "Reset"://闲时复位与在测试过程中复位
                        dataEvent.Set();
                        break;
                    case "GR":
                        // Asks the side camera to grab for this fixture using field 1; this frame
                        // does not release the token.
                        VisionHelper.sideCameraVision.Grab(Index,items[1], 10000);
                        break;
                    case "Pause":
                        dataEvent.Set();
                        break;
                    case "ReadIO":
                        break;
                    case "WriteIO":
                        try
                        {
                            // Field 1 names the output, and field 2 is 1 for on and anything else
                            // for off. Any failure, including a missing field or a non-numeric
                            // state, is answered with WriteIO#-1.
                            var io = items[1];
                            var s = int.Parse(items[2]);
                            if (s == 1)
                                Ops.On(io);
                            else
                                Ops.Off(io);

                            Send($"WriteIO#0$");
                        }
                        catch(Exception)
                        {
                            Send($"WriteIO#-1$");
                        }
                        break;
                }
            }
        }
        #endregion

        public void AddLog(string log)
        {
            logs.Enqueue(log);
        }

        private void PrintCommunitionLog()
        {
            Task.Run(() => {
                while (true)
                {
                    // Sleeps only when the queue is empty, so a backlog is written without pauses.
                    if (logs.Count > 0)
                    { 
                        string lg;
                        bool dequeued= logs.TryDequeue(out lg);

                        if (dequeued)
                        {
                            var dic = Path.GetFullPath(@"d:\Communition\" + DateTime.Now.ToString("yyyyMMdd"));
                            if (!Directory.Exists(dic))
                            {
                                Directory.CreateDirectory(dic);
                            }
                            // Writes one file per fixture per day, named after the Index current
                            // at write time.
                            var path = string.Format("{0}\\{1}.txt", dic,Index);

                            File.AppendAllText(path, DateTime.Now.ToString("HH:mm:ss fff") + " " + lg + "\r\n");
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
                
            });

        }

        private bool CheckPrintLog()
        {
            // Fixtures 1 to 6 each have their own flag; any other index never logs.
            switch (Index)
            {
                case 1:return GlobalVar.PrintTC1Communicate;
                case 2:return GlobalVar.PrintTC2Communicate;
                case 3:return GlobalVar.PrintTC3Communicate;
                case 4:return GlobalVar.PrintTC4Communicate;
                case 5:return GlobalVar.PrintTC5Communicate;
                case 6:return GlobalVar.PrintTC6Communicate;
                default:
                    return false;
            }
        } 

        public void ColletOn(string className)
        {
            Ops.On($"治具夹{Index}");
            var param = string.Format("{0} 治具夹{1}夹紧", className, Index);
            MessageQueue.Instance.Insert(param);
            // Blocks the caller for ColletCloseDelaytime milliseconds after switching the output
            // on.
            Thread.Sleep(GlobalVar.ColletCloseDelaytime);
        }

        public void ColletOff(string className)
        {
            Ops.Off($"治具夹{Index}");

            // Waits ColletOpenDelaytime milliseconds before logging, so the message marks the end
            // of the delay.
            Thread.Sleep(GlobalVar.ColletOpenDelaytime);
            var param = string.Format("{0} 治具夹{1}松开", className, Index);
            MessageQueue.Instance.Insert(param);
        }

        public TargetPosition GetGrabPos()
        {
            TargetPosition tp = new TargetPosition();
            // X and Y2 differ per fixture while Y1 is shared; an index outside 1 to 6 returns a
            // default TargetPosition.
            switch (Index)
            {
                case 1: tp.X = GlobalVar.Fixture1GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture1GrabImageY2; break;
                case 2: tp.X = GlobalVar.Fixture2GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture2GrabImageY2; break;
                case 3: tp.X = GlobalVar.Fixture3GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture3GrabImageY2; break;
                case 4: tp.X = GlobalVar.Fixture4GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture4GrabImageY2; break;
                case 5: tp.X = GlobalVar.Fixture5GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture5GrabImageY2; break;
                case 6: tp.X = GlobalVar.Fixture6GrabImageX; tp.Y1 = GlobalVar.FixtureSideY1; tp.Y2 = GlobalVar.Fixture6GrabImageY2; break;
                default:
                    break;
            }
            return tp;
        }
    }
}
