/*
 * Talks to a multi-camera vision program over the base TCP client, with a receive gate: frames are
 * collected only while reciveData is true. The grab and clear methods set that flag before sending
 * and clear it after a reply. Each method sends a command, then blocks on visionGrabEvent until a
 * reply frame arrives or the timeout ends, and the last frame text is kept in data. OneGrabFour
 * parses that text into results, OneGrabSixteen returns it raw, and ClearQueue only waits for any
 * reply.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;

namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 上下料取产品相机
    /// </summary>
    public class LoadTakeProductVision:BaseVision
    {
        /// <summary>
        /// 模组上的相机数量
        /// </summary>
        static int visionNum = 4;
        /// <summary>
        /// Static, so the event and the result list are shared by every instance of this class, not
        /// kept per connection.
        /// </summary>
        static ManualResetEvent visionGrabEvent = new ManualResetEvent(false);
        static List<VisionResult> visionResultList = new List<VisionResult>();
        private string data = string.Empty;
        private bool reciveData = false;
        /// <summary>
        /// Bytes are split into frames at ';'. "M,0" only acknowledges the command and leaves the
        /// waiter blocked, while any other frame, "C,0" or a result, releases it. While reciveData
        /// is false, incoming bytes are dropped rather than buffered.
        /// </summary>
        public override void VisionClient_DataRecived(Socket arg1, byte[] arg2)
        {
            if (reciveData)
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
                        if (data == "M,0")//验证收到拍照命令
                        {

                        }
                        else if (data == "C,0")
                        {
                            visionGrabEvent.Set();
                        }
                        else
                        {
                            visionGrabEvent.Set();
                        }
                        reciveBuffer.Clear();
                    }
                }
            }
            
        }

        /// <summary>
        /// 清缓存处理
        /// </summary>
        /// <returns></returns>
        public  bool ClearQueue(int timeout = 10000)
        {
            // Reset first so that a Set left over from an earlier reply cannot end the wait at
            // once.
            visionGrabEvent.Reset();
            // Set before Send, so a reply that comes at once is buffered.
            reciveData = true;
            int sendSuccess = visionClient.Send("C;");
            if (sendSuccess > 0)
            {
                if (visionGrabEvent.WaitOne(timeout))
                {
                    reciveData = false;
                    MessageQueue.Instance.Insert("收到视觉结果:" + data);
                    return true;
                }
                // On timeout or send failure reciveData is left true, so later frames keep being
                // buffered and can still set the event.
                return false;
            }
            return false;
        }

        /// <summary>
        /// 一拍四相机
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public override List<VisionResult> OneGrabFour(int timeout = 10000)
        {
            visionResultList.Clear();
            // The light output is switched on before the command and switched off on each of the
            // three exit paths.
            Commom.Ops.On("光源1");
            result = null;
            visionGrabEvent.Reset();
            reciveData = true;
            int sendSuccess = visionClient.Send("M;");
            if (sendSuccess > 0)
            {
                if (visionGrabEvent.WaitOne(timeout))
                {
                    reciveData = false;
                    MessageQueue.Instance.Insert("收到视觉结果:" + data);
                    Commom.Ops.Off("光源1");
                    // One result per '#'-separated item "k,code,SN,dx,dy" (k may be empty), in the
                    // camera's order; a copy is returned, as the next call clears the shared list.
                    foreach (var item in data.TrimEnd(',', '#').Split('#'))
                    {
                        // TrimEnd matters here: for "a#b#", Split gives ["a","b"], but without it
                        // the trailing '#' would add an empty item to parse.
                        ProductLocationResult plr = new ProductLocationResult().Parse(item);
                        visionResultList.Add(new VisionResult() { Result = plr.Result == EOneGrabSixteenResult.Ok, SN = plr.SN, OffsetX = plr.OffsetX, OffsetY = plr.OffsetY });
                    }
                    return visionResultList.ToList();
                }
                Commom.Ops.Off("光源1");
                return null;
            }
            Commom.Ops.Off("光源1");
            return null;
        }

        /// <summary>
        /// 一拍16相机
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public string OneGrabSixteen(int timeout = 10000)
        {
            // data is emptied first so a previous reply is never returned. The caller gets null on
            // send failure or timeout, and otherwise the raw reply text with no parsing.
            data = "";
            visionResultList.Clear();
            result = null;
            visionGrabEvent.Reset();
            reciveData = true;
            int sendSuccess = visionClient.Send("M;");
            if (sendSuccess > 0)
            {
                MessageQueue.Instance.Insert(" <<< M;");

                if (visionGrabEvent.WaitOne(timeout))
                {
                    reciveData = false;
                    MessageQueue.Instance.Insert("收到视觉结果:" + data);
                    return data;
                }
                return null;
            }
            return null;
        }
    }
}
