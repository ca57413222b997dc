/*
 * Single-shot camera client that returns the raw reply text instead of a parsed VisionResult.
 * Frames end at ';' and each one is logged. "M,0" is treated as the capture acknowledgement. Any
 * other frame is kept in data and releases OneGrabOne, which sends "M;" and waits on ReceiveEvent.
 */
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Vision
{
    public class OneGrabOneVision:BaseVision
    {
        private string data = string.Empty;

        public override void VisionClient_DataRecived(Socket arg1, byte[] arg2)
        {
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
                    if (data == "M,0")
                    {
                        MessageQueue.Instance.Insert("视觉收到拍照指令");

                    }
                    else
                    {
                        ReceiveEvent.Set();
                    }
                    reciveBuffer.Clear();
                }
            }
        }

        public string OneGrabOne(int timeout = 10000)
        {
            // Cleared before sending, so the method returns either this call's reply, or null on
            // send failure or timeout.
            data = "";
            result = null;
            ReceiveEvent.Reset();
            int sendSuccess = visionClient.Send("M;");
            if (sendSuccess > 0)
            {
                if (ReceiveEvent.WaitOne(timeout))
                {
                    MessageQueue.Instance.Insert("收到视觉结果:" + data);
                    return data;
                }
                return null;
            }
            return null;
        }
    }
}
