using System;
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
        // Replies have the same framing and format as the base class ("M,0,dx,dy" for success,
        // "M,-1" for failure), so its handler parses them.
    }
}
