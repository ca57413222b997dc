/*
 * Fixture place steps 0 to 12: photograph at the fixture first, then descend in two stages, place
 * and lift; 待触发 is the idle zero step.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EFixturePlaceFlowStep
    {
        待触发 = 0,
        到治具拍照位 = 1,
        等待到治具拍照位 = 2,
        通知相机拍照 = 3,
        处理拍照结果 = 4,

        到治具放料位上方 = 5,
        等待到治具放料位上方 = 6,
        到治具放料位下方1 = 7,
        等待到治具放料位下方1 = 8,
        到治具放料位下方2 = 9,
        等待到治具放料位下方2 = 10,
        治具放料完成后抬起 = 11,
        等待治具放料完成后抬起 = 12,
    }
}
