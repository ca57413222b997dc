/*
 * Readies stock 2 as the input stock. It first opens the drawer and waits for the operator to
 * close it again. It then raises the stack one layer per pass until the full-tray beam sees a
 * tray, closes the clamp, marks the input tray as holding product and sets Status to Ready. Above
 * layer 2 an empty reading just raises again; at layer 2 or below it raises an alarm dialog,
 * cycles the drawer out and in, and keeps climbing from the reset count. The loop has no other
 * exit, so the call blocks until a tray is found.
 */
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using System.Diagnostics;
using Seldanor.Framework;
using System.Windows.Forms;
using Seldanor.MotionPlat.Module;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    public class Stock2Flow : StockFlowBase
    {
        private string logInfo = string.Empty;
        private EPrepareTray2FlowStep prepareTrayStep=EPrepareTray2FlowStep.弹出料仓上料;
        private ErrorCode errCode = ErrorCode.Success;
        private ETrayType trayType = ETrayType.Input;
        private bool canFlash = false;
        TargetPosition targetPosition = new TargetPosition();
        private int stockIndex = 2;
        Stopwatch stopwatch = new Stopwatch();
        public Stock2Flow()
        {
            StockIndex = 2;
        }
        public void PrepareTray()
        {
            // Each call starts again from the drawer cycle, so preparation always begins with a
            // fresh load.
            prepareTrayStep = EPrepareTray2FlowStep.弹出料仓上料;
            while (true)
            {
                switch (prepareTrayStep)
                {
                    case EPrepareTray2FlowStep.弹出料仓上料:
                        logInfo = GetClassName() + "准备出仓";
                        MessageQueue.Instance.Insert(logInfo);
                        OutStock();
                        logInfo = GetClassName() + "准备等待进仓";
                        MessageQueue.Instance.Insert(logInfo);
                        // InStock(true) resets the layer to 20 and raises once, leaving 19 before
                        // the next step raises again.
                        InStock(true);
                        prepareTrayStep = EPrepareTray2FlowStep.上升一层;
                        break;
                    case EPrepareTray2FlowStep.上升一层:
                        Up();
                        prepareTrayStep = EPrepareTray2FlowStep.料盘判断;
                        break;
                    case EPrepareTray2FlowStep.料盘判断:
                        // The count starts at 20 after the drawer closes, so a count above 2 means
                        // there is stack left to climb.
                        if (GetCurrentLayer() > 2)
                        {
                            if (HasTray())
                            {
                                logInfo=GetClassName()+string.Format("当前层:{0}检测到料盘", GetCurrentLayer());
                                MessageQueue.Instance.Insert(logInfo);
                                Status = EStockStatus.Ready;
                                MessageQueue.Instance.Insert("ready");
                                // Up has already closed the clamp when it saw the beam blocked.
                                // This call closes it again and waits for its moved sensor before
                                // the tray status changes.
                                HoldTray();
                                GlobalTray.InputTray.ChangeStatus(Controls.ESlotStatus.HasProduct);
                                return;
                            }
                            else
                            {
                                logInfo = GetClassName() + string.Format("当前层:{0}未检测到料盘", GetCurrentLayer());
                                MessageQueue.Instance.Insert(logInfo);
                                prepareTrayStep = EPrepareTray2FlowStep.上升一层;
                            }
                        }
                        else
                        {
                            if (HasTray())
                            {
                                logInfo = GetClassName() + string.Format("当前层:{0}检测到料盘", GetCurrentLayer());
                                MessageQueue.Instance.Insert(logInfo);
                                HoldTray();
                                GlobalTray.InputTray.ChangeStatus(Controls.ESlotStatus.HasProduct);
                                Status = EStockStatus.Ready;
                                MessageQueue.Instance.Insert("ready");
                                return;
                            }
                            else
                            {
                                logInfo = GetClassName() + string.Format("当前层:{0}未检测到料盘", GetCurrentLayer());
                                MessageQueue.Instance.Insert(logInfo);
                                // Reached when the count is 2 or lower and no tray has been seen;
                                // the dialog blocks until Retry, then the drawer opens for
                                // reloading.
                                Msgbox.ShowDialog(EButtonType.Retry, "Input料仓处料盘少于2盘，选择重试后弹出料仓", "error", true);
                                //料仓空盘报警
                                OutStock();
                                InStock(true);
                                // After reloading, InStock has put the count back at 19, so the
                                // climb repeats from the reset count.
                                prepareTrayStep = EPrepareTray2FlowStep.上升一层;
                            }
                        }
                        break;
                }
            }
        }
    }
}
