/*
 * Fixture take steps 0 to 13: descend in two stages, open vacuum, release the fixture clamp, lift
 * in two stages, then check vacuum.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EFixtureTakeFlowStep
    {
        待触发 = 0,
        到治具取料位上方 = 1,
        等待到治具取料位上方 = 2,
        到治具取料位下方1 = 3,
        等待到治具取料位下方1 = 4,
        到治具取料位下方2 = 5,
        等待到治具取料位下方2 = 6,
        治具取料打开真空吸 = 7,
        治具取料松开治具夹爪 = 8,
        治具取料完成抬起1 = 9,
        等待治具取料完成抬起1 = 10,
        治具取料完成抬起2 = 11,
        等待治具取料完成抬起2 = 12,
        治具取料完成真空检测 = 13,
    }
}
