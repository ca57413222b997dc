/*
 * Holds machine-wide state in one lazily created instance: MachineStatus and TestStatus as public
 * fields, plus the NeedRestoreMove flag. HomeFlow writes MachineStatus both directly and through
 * SetLocalMachineStatus.
 */
using Seldanor.MotionPlat.Entitys;

namespace Seldanor.MotionPlat.Flow
{
    public class MachineManage
    {
        static MachineManage instace = null;

        public static MachineManage Instance
        {
            get { if (instace == null) instace = new MachineManage(); return instace; }
        }

        /// <summary>
        /// 设备状态
        /// </summary>
        public EMachineStatus MachineStatus = EMachineStatus.NotInit;

        /// <summary>
        /// 测试状态
        /// </summary>
        public ETestStatus TestStatus = ETestStatus.Idle;

        /// <summary>
        /// 是否需要开机恢复
        /// true：需要恢复
        /// false:不需要恢复
        /// </summary>
        public bool NeedRestoreMove { get; set; } = false;

        private MachineManage()
        {
        }

        /// <summary>
        /// 不发布消息
        /// </summary>
        /// <param name="status"></param>
        public void SetLocalMachineStatus(EMachineStatus status)
        {
            // Only assigns the field. Nothing else is done here, so the result is the same as a
            // direct write to MachineStatus.
            MachineStatus = status;
        }
    }
}
