/*
 * VisionResult holds one camera reply, and BaseVision is the shared client that every camera type
 * extends. Init connects a TCP client to a local port and hooks its events. Received bytes are
 * framed at ';' and decoded, and a result frame is parsed into result before ReceiveEvent is set.
 * Grab resets that event, sends a command and blocks until the handler signals or the timeout
 * ends. The handler and Grab communicate only through the result field and the event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Seldanor.Framework;
using Newtonsoft.Json;

namespace Seldanor.MotionPlat.Vision
{
    public class VisionResult
	{
		/// <summary>
		/// 视觉结果，正常或异常
		/// </summary>
		public bool Result { get; set; } = false;
		/// <summary>
		/// 定位结果
		/// </summary>
		public bool LocationOK { get; set; } = false;
        /// <summary>
        /// 扫码结果
        /// </summary>
        public bool ScanBarcodeOK { get; set; } = false;
        public string SN { get; set; }
		public double OffsetX { get; set; } = 0;
		public double OffsetY { get; set; } = 0;
		public string Products { get; set; }
        public bool HasProduct { get; set; } = false;

    }

	public class BaseVision
    {
        /// <summary>
        /// 相机名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Grab returns this reference. The base handler builds a new object for each frame, so a
        /// result already returned is not changed by later replies.
        /// </summary>
        protected VisionResult result = new VisionResult();

        protected Seldanor.Framework.TcpClientHelper visionClient = new TcpClientHelper();
        protected ManualResetEvent ReceiveEvent = new ManualResetEvent(false);
        /// <summary>
        /// Holds the bytes of a frame that is still incomplete. A frame may span several receive
        /// calls, and bytes after ';' in one call start the next frame.
        /// </summary>
        protected List<byte> reciveBuffer = new List<byte>();
		public void Init(string name, int port)
		{
            this.Name = name;
			visionClient.Connect("127.0.0.1", port);
			this.visionClient.OnConnected += VisionClient_OnConnected;
			this.visionClient.OnDisconnected += VisionClient_OnDisconnected;
			this.visionClient.DataRecived += VisionClient_DataRecived;
		}



		private void VisionClient_OnDisconnected(Socket obj)
		{
			MessageQueue.Instance.Insert(this.Name + " vision disconnect");
		}

		private void VisionClient_OnConnected(System.Net.Sockets.Socket obj)
		{
			MessageQueue.Instance.Insert(this.Name + " vision connect success");
		}
		public virtual void VisionClient_DataRecived(System.Net.Sockets.Socket arg1, byte[] arg2)
		{
			foreach (var item in arg2)
			{
			    if (item != ';')
				{
					reciveBuffer.Add(item);
				}
				else
				{
                    string recive = Encoding.ASCII.GetString(reciveBuffer.ToArray());
                    MessageQueue.Instance.Insert(recive);
                    if (recive == "M,0")
					{
                        MessageQueue.Instance.Insert("视觉收到拍照指令");
                    }
					else
					{
						result = new VisionResult();
						//正常:M,0,dx,dy
						//异常:M,-1,
						string[] visionStr = recive.Split(',');
						// A success reply needs four fields, so a shorter reply counts as a failure.
						// The offsets are read with '.' as the decimal point, whatever the culture.
						if(visionStr.Length < 4 || visionStr[1] == "-1")
						{
							result.Result = false;
						}
						else
						{
							result.Result = true;
							// Example: "M,0,1.5,-2.25" gives OffsetX 1.5 and OffsetY -2.25. A
							// non-numeric field makes double.Parse throw inside the receive
							// handler.
							result.OffsetX = double.Parse(visionStr[2], CultureInfo.InvariantCulture);
							result.OffsetY = double.Parse(visionStr[3], CultureInfo.InvariantCulture);
						}

						ReceiveEvent.Set();
					}

					reciveBuffer.Clear();

				}
			}
		}

		/// <summary>
		/// 拍照
		/// </summary>
		/// <param name="timeout">超时时间</param>
		/// <param name="command">自定义指令</param>
		/// <returns></returns>
		public virtual VisionResult Grab(int timeout = 3000, string command = "")
		{
            Commom.Ops.On("光源1");
            result = null;
			ReceiveEvent.Reset();
            int sendSuccess = 0;
            // An empty or null command falls back to "M;". A custom command is sent exactly as
            // given, with no ';' appended.
            if (string.IsNullOrEmpty(command))
            {
                sendSuccess = visionClient.Send("M;");
            }
            else
            {
                sendSuccess = visionClient.Send(command ?? "");
            }
			if (sendSuccess > 0)
			{
				if (ReceiveEvent.WaitOne(timeout))
				{
					MessageQueue.Instance.Insert("收到视觉结果:" + JsonConvert.SerializeObject(result));
                    Commom.Ops.Off("光源1");
					return result;
				}

                Commom.Ops.Off("光源1");
                return null;
			}
            Commom.Ops.Off("光源1");
            return null;
		}

        /// <summary>
        /// The base version does nothing and returns null; LoadTakeProductVision overrides it.
        /// </summary>
        public virtual List<VisionResult> OneGrabFour(int timeout = 3000) { return null;  }

        /// <summary>
        /// Returns -1 without sending when not connected, and otherwise the client's own return
        /// value, which callers in these classes treat as success only when it is above zero.
        /// </summary>
        public virtual int Send(string msg)
        {
            if (visionClient.IsConnected)
            {
               return visionClient.Send(msg);
            }
            return -1;
        }
    }
}
