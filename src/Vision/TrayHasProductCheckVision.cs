/*
 * Camera that reports which tray positions hold a product: the reply's fields after "M,0," are
 * joined into one string in Products. Grab switches on "光源2", sends "M;" and waits on the base
 * class's ReceiveEvent. The receive handler sets that event for any frame other than the "M,0"
 * acknowledgement.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Newtonsoft.Json;

namespace Seldanor.MotionPlat.Vision
{
    public class TrayHasProductCheckVision:BaseVision
    {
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
						string[] visionStr = recive.Split(',');
						// A reply with no second field counts as a failure.
						if(visionStr.Length < 2 || visionStr[1] == "-1")
						{
							result.Result = false;
						}
						else
						{
							result.Result = true;
							// Example: "M,0,1,0,1" gives Products "101". Only the "M,0," prefix
							// and the commas are removed, so any other text in the reply stays.
							result.Products = recive.Replace("M,0,",""). Replace(",", "");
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
		public override VisionResult Grab(int timeout = 3000, string command = "")
        {
            Commom.Ops.On("光源2");
            // result is cleared first, so a timeout or send failure returns null rather than an
            // earlier reply.
            result = null;
			ReceiveEvent.Reset();
			int sendSuccess = visionClient.Send("M;");
			if (sendSuccess > 0)
			{
				if(ReceiveEvent.WaitOne(timeout))
				{
					MessageQueue.Instance.Insert("收到视觉结果:"+JsonConvert.SerializeObject(result));
                    Commom.Ops.Off("光源2");
					return result;
				}

                Commom.Ops.Off("光源2");
                return null;
			}

            Commom.Ops.Off("光源2");
            return null;
        }
    }
}
