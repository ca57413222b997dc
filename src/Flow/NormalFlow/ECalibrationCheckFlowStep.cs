/*
 * Four steps: move to the photo position, wait, trigger vision, wait for its result.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum ECalibrationCheckFlowStep
    {
        到拍照位 = 0,
        等待到拍照位 = 1,
        通知视觉拍照 = 2,
        等待视觉处理结果 = 3,
    }
}
