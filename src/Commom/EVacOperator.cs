/*
 * The Open or Close choice passed to the VacManager helpers, which switch outputs on for Open and
 * off otherwise.
 */
namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 打开关闭
    /// </summary>
    public enum EVacOperator
    {
        Open = 0,
        Close = 1
    }
}
