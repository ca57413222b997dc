/*
 * Brings stock 1 to its start state by raising the stack one layer at a time until it reaches
 * layer 1 with the full-tray beam clear. At that point the clamp is closed, the Ok tray is marked
 * empty and Status becomes Ready. If the beam is blocked on the way, the operator is asked to
 * remove the tray, and the drawer is cycled out and back in, which resets the layer count and
 * restarts the climb. The call blocks until it returns.
 */
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using System.Diagnostics;
using Seldanor.Framework;
using System.Windows.Forms;
using Seldanor.MotionPlat.Module;
using Seldanor.MotionPlat.Flow.Common;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    /// <summary>
    /// The index set here selects the axis, sensors, lamp and stored positions used by every
    /// base-class step.
    /// </summary>
    public class Stock1Flow : StockFlowBase
    {
        private string logInfo = string.Empty;
        private EPrepareTray1FlowStep prepareTrayStep=EPrepareTray1FlowStep.上升一层;
        private EDischargeFinishStep finishStep=EDischargeFinishStep.等待出仓信号;
        private ErrorCode errCode = ErrorCode.Success;
        private ETrayType trayType = ETrayType.Input;
        TargetPosition targetPosition = new TargetPosition();
        Stopwatch stopwatch=new Stopwatch();
        public Stock1Flow()
        {
            StockIndex = 1;
        }
        public override string GetClassName()
        {
            return "Stock1Flow-";
        }
        public void PrepareTray()
        {
            prepareTrayStep = EPrepareTray1FlowStep.上升一层;
            while (true)
            {
                switch (prepareTrayStep)
                {
                    case EPrepareTray1FlowStep.上升一层:
                        Up();
                        prepareTrayStep = EPrepareTray1FlowStep.料盘判断;
                        break;
                    case EPrepareTray1FlowStep.料盘判断:
                        // A blocked beam here means a tray is present where this stock expects
                        // none; the dialog waits for Retry before the drawer opens.
                        if(HasTray()&& GetCurrentLayer()>0)
                        {
                            Msgbox.ShowDialog(EButtonType.Retry, "Ok料仓处有料盘，请点击重试后取走料盘", "error", true);
                            OutStock();
                            // InStock(true) resets the count to 20 and raises once, so the Up in
                            // the next step leaves it at 18 when both moves succeed.
                            InStock(true);
                            prepareTrayStep = EPrepareTray1FlowStep.上升一层;
                        }
                        else
                        {
                            if (GetCurrentLayer() == 1 && !HasTray()) //料仓到顶， 并且满料对射光电不遮挡
                            {
                                Status = EStockStatus.Ready;
                                HoldTray();
                                GlobalTray.OkTary.ChangeStatus(Controls.ESlotStatus.Empty);
                                MessageQueue.Instance.Insert("Ok料盘准备就绪");
                                return;
                            }
                            else
                            {
                                // Not yet at layer 1 and the beam is clear, so the stack keeps
                                // rising.
                                prepareTrayStep = EPrepareTray1FlowStep.上升一层;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
