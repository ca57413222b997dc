/*
 * Ordered steps of the discharge flow, numbered 0 to 15; the numbers follow the step order, so
 * each waiting step sits right after the move it waits on.
 */
namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 料盘组件定位流程步骤
    /// </summary>
    public enum EDischargeFlowStep
    {
        等待启动 = 0,
        工作前准备 = 1,
        判断是否需要从料仓取料 = 2,
        /// <summary>
        /// 上料流程需要先进行料盘产品定位
        /// </summary>
        进料盘产品定位 = 3,
        料仓取料 = 4,
        到治具取料等待位 = 5,
        等待到治具取料等待位 = 6,
        /// <summary>
        /// 上料流程需要先等待有空闲的治具
        /// </summary>
        等待治具测试完成换料 = 7,
        治具取放料 = 8,
        治具放料 = 9,
        判断是否需要放料到料仓 = 10,
        料仓放料 = 11,
        工作完成到安全位 = 12,
        等待工作完成到安全位 = 13,

        /// <summary>
        /// Steps 14 and 15 come after the safe-position steps and cover collecting material once
        /// work is done.
        /// </summary>
        工作完成收料 = 14,
        等待收料完成 = 15,

    }
}
