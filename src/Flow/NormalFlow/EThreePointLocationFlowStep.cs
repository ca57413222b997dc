/*
 * Three steps: move to the photo position, wait, then camera capture and processing.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EThreePointLocationFlowStep
    {
        到拍照位 = 0,
        等待到拍照位 = 1,
        相机拍照处理 = 2,
    }
}
