using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using System.Net.Sockets;

namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 料盘视觉定位相机
    /// </summary>
    public class TrayLocationVision:BaseVision
    {
        
    }
}
