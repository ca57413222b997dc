/*
 * Adds nothing to BaseVision: connection, framing, reply parsing and Grab all come from the base
 * class.
 */
using System.Net.Sockets;
using Seldanor.MotionPlat.Commom;
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 吸嘴清洗校准相机
    /// </summary>
    public class NozzleCalibVision: BaseVision
    {

        public NozzleCalibVision()
        {
            
        }
    }
}
