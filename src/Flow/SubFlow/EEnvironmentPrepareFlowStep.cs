/*
 * Steps numbered 0 to 4: stock loading and its wait, lid removal, three-point location and its
 * wait.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    /// <summary>
    /// 复测模组生产环境准备流程，例如：产品定位、复测模组Z回起始位、移载模组Z回起始位
    /// </summary>
    internal enum EEnvironmentPrepareFlowStep
    {
        料仓上料 = 0,

        等待料仓上料完成 = 1,

        上料仓去盖 = 2,

        料仓三点定位 = 3,

        等待料仓三点定位完成 = 4,
    }
}
