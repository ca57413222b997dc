/*
 * Move above the photo position, wait for arrival, then camera capture and processing.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EFixedGrabProductFlowStep
    {
        到拍照位上方 = 0,

        等待运动到拍照位上方 = 1,

        相机拍照处理 = 2
    }
}
