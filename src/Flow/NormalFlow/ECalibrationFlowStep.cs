/*
 * Calibration steps numbered 0 to 15: take 印尼, press it, then photograph and wait for vision, with
 * each motion paired with a wait step.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum ECalibrationFlowStep
    {
        到取印尼位上方 = 0,
        等待到取印尼位上方 = 1,
        到取印尼位下方 = 2,
        等待到取印尼位下方 = 3,
        取印尼完成抬起 = 4,
        等待取印尼完成抬起 = 5,
        到压印尼位上方 = 6,
        等待到压印尼位上方 = 7,
        到压印尼位下方 = 8,
        等待到压印尼位下方 = 9,
        压印尼完成抬起 = 10,
        等待压印尼完成抬起 = 11,
        到拍照位 = 12,
        等待到拍照位 = 13,
        通知视觉拍照 = 14,
        等待视觉处理结果 = 15,
    }
}
