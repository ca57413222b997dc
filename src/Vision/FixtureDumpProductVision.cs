using System;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Seldanor.MotionPlat.Commom;
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 工装倒产品相机
    /// </summary>
    public class FixtureDumpProductVision:BaseVision
    {
        /// <summary>
        /// Same framing and reply format as the base class: "M,0,dx,dy" for success, "M,-1" for
        /// failure.
        /// </summary>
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
                    string recive = Encoding.ASCII.GetString(reciveBuffer.ToArray());
                    MessageQueue.Instance.Insert(recive);
                    if(recive == "M,0")
                    {
                        MessageQueue.Instance.Insert("视觉收到拍照指令");
                    }
                    else
                    {
                        result = new VisionResult();
                        //正常:M,0,dx,dy
                        //异常:M,-1,
                        string[] visionStr = recive.Split(',');
                        // Any second field other than "-1" counts as success and must carry
                        // parseable X and Y offsets ('.' as the decimal point); a shorter reply
                        // counts as a failure.
                        if (visionStr.Length < 4 || visionStr[1] == "-1")
                        {
                            result.Result = false;
                        }
                        else
                        {
                            result.Result = true;
                            result.OffsetX = double.Parse(visionStr[2], CultureInfo.InvariantCulture);
                            result.OffsetY = double.Parse(visionStr[3], CultureInfo.InvariantCulture);
                        }

                        ReceiveEvent.Set();
                    }

                    reciveBuffer.Clear();

                }
            }
        }
    }
}
