/*
 * Moves the loading module's X, Y1 and Y2 axes to the safe position as a blocking two-step loop on
 * the caller's thread: one step issues the move and the next waits for the axes to stop. The
 * finished flag turns away a second call while one is running, and taskFinishedEvent lets other
 * threads block in Wait until the move completes.
 */
using System.Threading;
using Seldanor.Framework;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Commom;
using Seldanor.Motion;
using Seldanor.Camera;


namespace Seldanor.MotionPlat.Flow.SafePosFlow
{
    /// <summary>
    /// 上下料模组到达安全位流程
    /// </summary>
    public class DischargeModuleGoSafePosFlow
    {
        static DischargeModuleGoSafePosFlow instance;
        public static DischargeModuleGoSafePosFlow Instance
        {
            get { if (instance == null) instance = new DischargeModuleGoSafePosFlow(); return instance; }
        }

        protected string logInfo = string.Empty;    //记录外部所需要的运动信息

        protected ErrorCode errCode = ErrorCode.Success;

        private AlarmEntity alarmEntity = null;

        protected bool finished = true;
        /// <summary>
        /// Starts signalled, so Wait returns at once when no move has run. GoSafePostion resets it
        /// on entry and sets it when the move completes.
        /// </summary>
        protected ManualResetEvent taskFinishedEvent = new ManualResetEvent(true);

        private EDischargeModuleGoSafePosFlowStep step = EDischargeModuleGoSafePosFlowStep.到安全位;

        private TargetPosition targetPos = new TargetPosition();

        public void GoSafePostion()
        {
            // A call made while another is still running only logs a warning and returns without
            // moving.
            if (finished)
            {
                taskFinishedEvent.Reset();
                finished = false;
            }
            else
            {
                MessageQueue.Instance.Warn("检测到回安全位还未结束");
                return;
            }

            step = EDischargeModuleGoSafePosFlowStep.到安全位;
            while (!finished)
            {
                // Pauses while the machine is stopped without leaving the loop, so the call does
                // not return until the move completes.
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                }
                else
                {
                    switch (step)
                    {
                        case EDischargeModuleGoSafePosFlowStep.到安全位:
                            targetPos.X = GlobalVar.DischargeSafePostionX;
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            targetPos.Y2 = GlobalVar.DischargeSafePostionY2;
                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                logInfo = GetClassName() + "到安全位";
                                MessageQueue.Instance.Insert(logInfo);
                                // With virtual axes the move time is simulated by sleeping, and
                                // the wait step then completes at once.
                                if (GlobalVar.VirtualAxis)
                                {
                                    Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
                                }
                                step = EDischargeModuleGoSafePosFlowStep.等待运动到安全位;
                            }
                            break;

                        case EDischargeModuleGoSafePosFlowStep.等待运动到安全位:
                            // Completes as soon as the three axes stop, without checking the
                            // position they reached.
                            if (Ops.IsStop(new string[] { AxisAlias.LoadX, AxisAlias.LoadY1, AxisAlias.LoadY2 }) || GlobalVar.VirtualAxis)
                            {
                                logInfo = GetClassName() + "已运动到安全位";
                                MessageQueue.Instance.Insert(logInfo);
                                finished = true;
                                taskFinishedEvent.Set();
                            }
                            break;
                    }
                    Thread.Sleep(10);
                }

            }

        }

        public bool IsInSafePostion()
        {
            return false;
        }

        public string GetClassName()
        {
            return GetType().Name + "-";
        }
        /// <summary>
        /// Blocks until the running GoSafePostion call has completed.
        /// </summary>
        public void Wait()
        {
            taskFinishedEvent.WaitOne();
        }
    }
}
