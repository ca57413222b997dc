/*
 * Readies stock 3 with the same pattern as the input stock: a drawer cycle, then one-layer raises
 * until the full-tray beam is blocked. If the count reaches 2 or lower without a tray, it shows an
 * alarm and cycles the drawer again. It changes no global tray status and logs "empty stock ready"
 * when it finds a tray above layer 2.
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
    public class Stock3Flow : StockFlowBase
    {
        private string logInfo = string.Empty;
        private EPrepareTray3FlowStep prepareTrayStep=EPrepareTray3FlowStep.弹出料仓上料;
        private ErrorCode errCode = ErrorCode.Success;
        private ETrayType trayType = ETrayType.Input;
        private bool canFlash = false;
        private int stockIndex = 3;
        TargetPosition targetPosition = new TargetPosition();
        Stopwatch stopwatch = new Stopwatch();
        public Stock3Flow()
        {
            StockIndex = 3;
        }
        public void PrepareTray()
        {
            prepareTrayStep = EPrepareTray3FlowStep.弹出料仓上料;
            while (true)
            {
                switch (prepareTrayStep)
                {
                    case EPrepareTray3FlowStep.弹出料仓上料:
                        OutStock();
                        InStock(true);
                        prepareTrayStep = EPrepareTray3FlowStep.上升一层;
                        break;
                    case EPrepareTray3FlowStep.上升一层:
                        Up();
                        prepareTrayStep = EPrepareTray3FlowStep.料盘判断;
                        break;
                    case EPrepareTray3FlowStep.料盘判断:
                        if (GetCurrentLayer() > 2)
                        {
                            // Above layer 2 a detected tray sets Ready without a HoldTray call
                            // here; Up closed the clamp when it saw the beam blocked.
                            if (HasTray())
                            {
                                Status = EStockStatus.Ready;
                                MessageQueue.Instance.Insert("empty stock ready");
                                return;
                            }
                            else
                            {
                                prepareTrayStep = EPrepareTray3FlowStep.上升一层;
                            }
                        }
                        else
                        {
                            // At layer 2 or below the clamp is closed again here before Ready is
                            // set.
                            if (HasTray())
                            {
                                HoldTray();
                                Status = EStockStatus.Ready;
                                MessageQueue.Instance.Insert("ready");
                                return;
                            }
                            else
                            {
                                // The dialog blocks until Retry. After that the drawer is cycled
                                // and the climb restarts from the reset count.
                                Msgbox.ShowDialog(EButtonType.Retry, "Input料仓处料盘少于2盘，选择重试后弹出料仓", "error", true);
                                //料仓空盘报警
                                OutStock();
                                InStock(true);
                                prepareTrayStep = EPrepareTray3FlowStep.上升一层;
                            }
                        }
                        break;
                }
            }
        }
    }
}
