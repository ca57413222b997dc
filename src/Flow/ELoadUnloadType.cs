/*
 * Load is zero, so an unset value of this type means Load.
 */
namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 载入载出操作
    /// </summary>
    public enum ELoadUnloadType
    {
        Load = 0,
        Unload = 1,
    }
}
