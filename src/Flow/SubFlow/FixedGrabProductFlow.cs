/*
 * Moves the load gantry over one slot of a chosen tray, takes an up-camera picture and returns the
 * parsed vision location. A failed picture causes another move and picture, up to grabNum
 * attempts. Grab runs a step machine on the calling thread with three steps. The move step drives
 * the axes, the wait step re-issues the move if the axes stopped short, and the camera step either
 * returns or loops back to the move. The finished flag makes the singleton turn away an
 * overlapping call by returning null.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    using Seldanor.Controls;
    using Seldanor.Framework;
    using Seldanor.MotionPlat.Commom;
    using Seldanor.MotionPlat.Entitys;
    using Seldanor.MotionPlat.Flow.Common;

    public class FixedGrabProductFlow
    {
        private static FixedGrabProductFlow instance = null;
        private bool finished = true;
        private EFixedGrabProductFlowStep step = EFixedGrabProductFlowStep.到拍照位上方;

        private FixedGrabProductFlow() { }

        public static FixedGrabProductFlow Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FixedGrabProductFlow();
                }
                return instance;
            }
        }


        /// <summary>
        /// 相机抓取产品(从指定抓取料盘)
        /// </summary>
        public ProductLocationResult Grab(ETrayType trayType, int slotInex, int grabNum = 3)
        {
            ProductLocationResult plr = new ProductLocationResult { Index = 1, SlotIndex = slotInex }; //注意默认吸嘴index为1

            if (this.finished)
            {
                this.finished = false;
            }
            else
            {
                // Null means another Grab is still running. A failed location is different: it
                // returns a result whose Result is not Ok.
                return null;
            }
            this.step = EFixedGrabProductFlowStep.到拍照位上方;
            RsTray tray = null;
            // Only these five tray types select a tray; any other value leaves tray null.
            switch (trayType)
            {
                case ETrayType.Ng:
                    tray = GlobalTray.NgTray;
                    break;

                case ETrayType.ReTest:
                    tray = GlobalTray.RetestTray;
                    break;

                case ETrayType.Grr:
                    tray = GlobalTray.GrrTray;
                    break;

                case ETrayType.Ok:
                    tray = GlobalTray.OkTary;
                    break;
                case ETrayType.Input:
                    tray = GlobalTray.InputTray;
                    break;
            }
            TraySlot traySlot = null;
            SlotPoint slotPoint = null;
            TargetPosition targetPosition = null;
            // Counts camera attempts, starting at 1 for the first picture.
            int trygrabnum = 1;

            while (!this.finished)
            {
                switch (this.step)
                {
                    case EFixedGrabProductFlowStep.到拍照位上方:
                        //实际操作步骤
                        traySlot = tray.GetSlot(slotInex);
                        if (traySlot != null)
                        {
                            // If the slot or its point is missing, or the move is refused, the
                            // step does not change and the loop tries again on its next pass.
                            slotPoint = TrayPointManager.GetSlotPoint(trayType, traySlot.Index);
                            if (slotPoint != null)
                            {
                                targetPosition = new TargetPosition();
                                targetPosition.X = slotPoint.X;
                                targetPosition.Y1 = GlobalVar.StockSideY1; //重载用料仓拍照位
                                targetPosition.Y2 = slotPoint.Y;
                                if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到拍照位上方,", targetPosition, this.GetClassName());
                                    this.step = EFixedGrabProductFlowStep.等待运动到拍照位上方;
                                }
                            }
                        }

                        break;

                    case EFixedGrabProductFlowStep.等待运动到拍照位上方:
                        if (Ops.IsStop(new string[]
                                {
                                    "LoadX", "LoadY1", "LoadY2"
                                }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", this.GetClassName());
                            // If the axes stopped away from the target, the flow goes back and
                            // re-issues the move, so it never takes a picture from the wrong
                            // place.
                            if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓拍照位上方,", this.GetClassName());
                                this.step = EFixedGrabProductFlowStep.相机拍照处理;
                            }
                            else
                            {
                                this.step = EFixedGrabProductFlowStep.到拍照位上方;
                            }
                        }

                        break;

                    case EFixedGrabProductFlowStep.相机拍照处理:
                        UpCameraHelper.Grab();
                        string result = VisionHelper.OneGrabOne();

                        // Parse fills plr from the vision string, and the result check below
                        // decides whether to return, retry or give up.
                        plr.Parse(result);
                        // In dry-run the photo result is ignored and a fresh Ok result for the
                        // same slot is returned, so any offsets parsed above are dropped.
                        if (plr!=null&&plr.Result==EOneGrabSixteenResult.Ok||GlobalVar.RunSpace)
                        {
                            this.finished = true;
                            if (GlobalVar.RunSpace)
                                plr = new ProductLocationResult() { Index = plr.Index, SlotIndex = plr.SlotIndex, Result = EOneGrabSixteenResult.Ok };
                            return plr;
                        }
                        else if (trygrabnum >= grabNum) //grabNum次都没成功就报警
                        {
                            AlarmEntity alarmEntity = AlarmCollection.Get(AlarmConstID.料仓取料拍照失败);//没找到正确的位置!料盘有问题
                            this.finished = true;
                            return plr;
                        }
                        else
                        {
                            this.step = EFixedGrabProductFlowStep.到拍照位上方;
                        }
                        // Reached only on the retry branch, because both other branches return
                        // first.
                        trygrabnum++;

                        break;
                }
            }

            return null;
        }

        private string GetClassName()
        {
            return "FixedGrabProductFlow-";
        }
    }
}
