/*
 * Drives a side camera that serves several test fixtures, with one command per fixture index. Grab
 * sends "M{index},{sn};" and returns without waiting. The reply is handled entirely in the receive
 * handler, which rewrites it and sends it on to the matching test fixture. ClearQueue sends
 * "M{index}C;" and waits on the shared static event for an acknowledgement or a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Seldanor.Framework;
using Seldanor.MotionPlat.Entitys;

namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 侧面定位相机
    /// </summary>
    public class SideCameraVision:BaseVision
    {
        /// <summary>
        /// 模组上的相机数量
        /// </summary>
        static int visionNum = 4;
        static ManualResetEvent visionGrabEvent = new ManualResetEvent(false);
        static List<VisionResult> visionResultList = new List<VisionResult>();
        private string data = string.Empty;
        private bool reciveData = false;
        public override void VisionClient_DataRecived(Socket arg1, byte[] arg2)
        {
            // A frame such as "M2C,0" acknowledges a clear; IsMatch also accepts the pattern
            // anywhere inside a longer frame.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"M\dC,0");
            foreach (var item in arg2)
            {
                if (item != ';')
                {
                    reciveBuffer.Add(item);
                }
                else
                {
                    data = Encoding.ASCII.GetString(reciveBuffer.ToArray());
                    MessageQueue.Instance.Insert(data);
                    if (data == "M,0")//验证收到拍照命令
                    {
                    }
                    else if (regex.IsMatch(data))
                    {
                        visionGrabEvent.Set();
                    }
                    else
                    {
                        string[] strs = data.Split(',');
                        int index = 0;
                        // Example: "M2,OK,1.2" gives strs[0] "M2", so index is 2, and the rewrite
                        // below turns the frame into "GR#OK,1.2$" for fixture 2. If the number
                        // cannot be parsed, TryParse leaves index at 0.
                        int.TryParse(strs[0].Replace("M", ""), out index);
                        System.Text.RegularExpressions.Regex regexChar = new System.Text.RegularExpressions.Regex(@"M\d,");
                        data = regexChar.Replace(data, "GR#") + "$";
                        MessageQueue.Instance.Insert(data);
                        TestFixtureManager.Instance.GetTestFixture(index).Send(data);
                        visionGrabEvent.Set();
                    }
                    reciveBuffer.Clear();
                }
            }

        }
        public bool ClearQueue(int fixtureIndex,int timeout=10000)
        {
            visionGrabEvent.Reset();
            string cmd = $"M{fixtureIndex}C;";
            int sendSuccess = visionClient.Send(cmd);
            if (sendSuccess > 0)
            {
                MessageQueue.Instance.Insert(" <<< " + cmd);

                if (visionGrabEvent.WaitOne(timeout))
                {
                    // data here is whatever frame arrived last, which may be a result rewritten
                    // for a fixture rather than the clear acknowledgement.
                    MessageQueue.Instance.Insert(" >>> " + data);
                    return true;
                }
                return false;
            }
            return false;
        }

        public  void Grab(int fixtureIndex,string sn,int timeout = 10000)
        {
            data = "";
            visionResultList.Clear();
            result = null;
            visionGrabEvent.Reset();
            string cmd = $"M{fixtureIndex},{sn};";
            MessageQueue.Instance.Insert(" <<< " + cmd);
            // The send count is not checked and no reply is awaited; the result reaches the
            // fixture through the receive handler.
            int sendSuccess = visionClient.Send(cmd);
        }

    }
}
