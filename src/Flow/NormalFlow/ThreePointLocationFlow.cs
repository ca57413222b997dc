/*
 * Locates a tray by moving the X/Y1/Y2 gantry over slots 1, 16 and 241, taking a vision
 * measurement at each, and then deriving corrected coordinates for all 256 slots of a 16 by 16
 * grid. Location runs a blocking state machine that moves, waits for the axes to stop and arrive,
 * then grabs, and repeats until the slot list is empty. A call made while finished is false
 * returns at once, and the stop flag pauses the loop. The offsets gathered in vResult feed
 * CalcTrayRunPoint, which stores each slot point under a recipe, tray and slot key.
 */
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow.Common;
using Seldanor.MotionPlat.Vision;
using Seldanor.Motion;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    public class ThreePointLocationFlow
    {
        private static ThreePointLocationFlow instance;

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static ThreePointLocationFlow Instance
        {
            get
            {
                if (instance == null) instance = new ThreePointLocationFlow();
                return instance;
            }
        }

        private EThreePointLocationFlowStep step = EThreePointLocationFlowStep.到拍照位;
        /// <summary>
        /// True between runs. Location sets it false on entry and true after the last slot.
        /// </summary>
        private bool finished = true;
        /// <summary>
        /// While stop is true, the loop sleeps 10 ms per pass and leaves step unchanged.
        /// </summary>
        private bool stop = false;

        /// <summary>
        /// Shared by the move and wait steps, so arrival is checked against the same target the
        /// move step set.
        /// </summary>
        TargetPosition targetPos = new TargetPosition();
        ErrorCode errCode = ErrorCode.Success;

        private string logInfo = string.Empty;

        private VisionResult vr = new VisionResult();

        /// <summary>
        /// Holds only successful measurements, in visiting order, so entries 0, 1 and 2 match slots
        /// 1, 16 and 241. It is cleared at the start of each run.
        /// </summary>
        List<VisionResult> vResult = new List<VisionResult>();

        AlarmEntity alarmEntity = new AlarmEntity();

        public void Location(ETrayType trayType)
        {
            // The step resets on every call, but a call made during a run returns below without
            // running.
            step = EThreePointLocationFlowStep.到拍照位;
            // Slots are consumed from the front, so the head of this list is always the slot being
            // visited.
            List<int> tray3TablePosIndexs = new List<int>() { 1, 16, 241 };

            if (finished)
            {
                finished = false;
                vResult.Clear();
            }
            else
            {
                return;
            }

            while (!finished)
            {
                if (stop) { System.Threading.Thread.Sleep(10); continue; }

                switch (step)
                {
                    case EThreePointLocationFlowStep.到拍照位:
                        // If no slot point is found or the move call returns false, step stays the
                        // same and the next pass tries again.
                        SlotPoint slotPoint = TrayPointManager.GetSlotPoint(trayType, tray3TablePosIndexs[0]);
                        if (slotPoint != null)
                        {
                            targetPos.X = slotPoint.X;
                            // Y1 goes to a fixed stock-side position; only X and Y2 follow the
                            // slot.
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            targetPos.Y2 = slotPoint.Y;

                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到拍照位,", targetPos, GetClassName());
                                step =  EThreePointLocationFlowStep.等待到拍照位;
                            }
                        }
                        break;
                    case EThreePointLocationFlowStep.等待到拍照位:
                        // With virtual axes the stop check is skipped. If the axes stopped away
                        // from the target, the flow goes back and issues the move again.
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }) || GlobalVar.VirtualAxis)
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());
                            if (AxisArrived.LoadXY1Y2IsArrived(targetPos.X, targetPos.Y1, targetPos.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到拍照位,", GetClassName());
                                step = EThreePointLocationFlowStep.相机拍照处理;
                            }
                            else
                            {
                                step = EThreePointLocationFlowStep.到拍照位;
                            }
                        }
                        break;

                    case EThreePointLocationFlowStep.相机拍照处理:
                        // In RunSpace mode the slots are visited without grabbing, and the run
                        // ends without computing tray points.
                        if (GlobalVar.RunSpace)
                        {
                            tray3TablePosIndexs.RemoveAt(0);
                            if (tray3TablePosIndexs.Count > 0)
                            {
                                step = EThreePointLocationFlowStep.到拍照位;
                            }
                            else
                            {
                                finished = true;
                            }
                        }
                        else
                        {
                            UpCameraHelper.Grab();
                            vr = VisionHelper.Grab(EVisionScene.TrayLocation, "");
                            if (vr != null && vr.Result)
                            {
                                vResult.Add(vr);
                                logInfo = GetClassName() + JsonConvert.SerializeObject(vr);
                                MessageQueue.Instance.Insert(logInfo);

                                tray3TablePosIndexs.RemoveAt(0);
                                if (tray3TablePosIndexs.Count > 0)
                                {
                                    step = EThreePointLocationFlowStep.到拍照位;
                                }
                                else
                                {
                                    CalcTrayRunPoint(trayType);
                                    finished = true;
                                }
                            }
                            else
                            {
                                // After a failed grab the step is unchanged, so once the Retry
                                // dialog closes the loop grabs again at the same slot.
                                alarmEntity = AlarmCollection.Get(AlarmConstID.料盘定位失败);
                                if (alarmEntity != null)
                                {
                                    Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                                }
                            }
                        }

                        break;
                }
            }
        }

        private string GetClassName()
        {
            string className = "ThreePointLocation-";
            return className;
        }

        /// <summary>
        /// 计算Tray上16*16矩阵，每个坐标值并保存
        /// </summary>
        private void CalcTrayRunPoint(ETrayType trayType)
        {
            //以1 16 241作为计算的点
            double[] point1 = { TrayPointManager.GetSlotPoint(trayType, 1).X + vResult[0].OffsetX, TrayPointManager.GetSlotPoint(trayType, 1).Y + vResult[0].OffsetY };
            // Each measured point is the taught slot position plus the vision offset found there.
            double[] point2 = { TrayPointManager.GetSlotPoint(trayType, 16).X + vResult[1].OffsetX, TrayPointManager.GetSlotPoint(trayType, 16).Y + vResult[1].OffsetY };
            double[] point3 = { TrayPointManager.GetSlotPoint(trayType, 241).X + vResult[2].OffsetX, TrayPointManager.GetSlotPoint(trayType, 241).Y + vResult[2].OffsetY };

            // deltaXa and deltaYa form one grid step from slot 1 toward slot 241, which lies 15
            // steps away. deltaXb and deltaYb form one step from slot 1 toward slot 16.
            double deltaXa = (point3[0] - point1[0]) / 15;
            double deltaYa = (point3[1] - point1[1]) / 15;
            double deltaXb = (point2[0] - point1[0]) / 15;
            double deltaYb = (point2[1] - point1[1]) / 15;

            int mountPoint = 1;
            // Example: with slot 1 at (0,0), slot 16 at (150,0) and slot 241 at (0,150), step a is
            // (0,10) and step b is (10,0). Then i=2, j=3 gives x=20, y=10 and mountPoint 19. The
            // loops land on the measured corners: i=1, j=16 is mountPoint 16 and i=16, j=1 is
            // mountPoint 241.
            for (int i = 1; i <= 16; i++)
            {
                for (int j = 1; j <= 16; j++)
                {
                    //计算各个点的位置
                    double x = point1[0] + (i - 1) * deltaXa + (j - 1) * deltaXb;
                    double y = point1[1] + (i - 1) * deltaYa + (j - 1) * deltaYb;

                    // The key joins the current recipe, the tray type and the slot number, so each
                    // recipe and tray type keeps its own set of 256 points.
                    string trayRunPoint = $"{ GlobalVar.CurRecipe}-{ trayType}-{ mountPoint}";
                    TrayRunPointManager.AddPoint(trayRunPoint, x, y);
                    TrayRunPointManager.AddToDataTable(trayRunPoint, x, y);

                    mountPoint++;
                }
            }
        }
    }
}
