/*
 * Ordered steps, numbered 0 to 22, for taking a tray from the loading stock, photographing it and
 * placing it; a vacuum check follows placing, and the flow ends at the standby position.
 */
namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 上料料盘取料流程步骤
    /// </summary>
    internal enum ETakeTrayFlowStep
    {
        到取料盘上方 = 0,
        等待到取料盘上方 = 1,
        等待料盘准备就绪 = 2,
        等待运动到取料位下方 = 3,
        取料盘完成抬起 = 4,
        等待取料盘完成抬起 = 5,
        料盘是否抓起检测 = 6,
        上升一层 = 7,
        等待上升一层完成 = 8,
        到拍照位 = 9,
        等待运动到拍照位 = 10,
        通知上料仓拍照 = 11,
        处理上料仓拍照数据 = 12,
        到放料盘上方 = 13,
        等待到放料盘上方 = 14,
        到放料盘位下方 = 15,
        等待运动到放料位下方 = 16,
        松开料盘 = 17,
        放料盘完成后抬起 = 18,
        等待放料完成抬起 = 19,
        放料完成后真空检测 = 20,
        到待机位 = 21,
        等待运动到待机位 = 22,
    }
}
