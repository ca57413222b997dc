/*
 * Dialog button choices as bit flags: OkCancel and the other combined members are unions of
 * single-button bits, so they can be tested with bitwise AND.
 */
using Seldanor.Controls;
using System.Windows.Forms;
using Seldanor.Framework;

namespace Seldanor.MotionPlat
{
    public enum EButtonType
    {
        None = 1,
        Cancel = 2,
        Ok = 4,
        Retry = 1 << 3,
        EndInput = 1 << 4,
        Skip = 1 << 5, //产品点右侧新增跳过确认按钮
        Recheck = 1 << 6,
        OkCancel = Ok | Cancel,
        ResetNextEnd = Retry | EndInput,
        SkipEndInput = Skip | EndInput,
        SkipRetryOK = Skip | Retry,
    }
}
