/*
 * Drives the loading module as one state machine on a background task. It picks products from the
 * input tray onto nozzles, carries them to the six test fixtures to swap tested products for
 * untested ones, then unloads tested products into OK or NG trays, until input ends and no fixture
 * holds a product. Init starts the loop, and Start and Stop toggle it. flowStep carries the
 * current step between iterations, so a stopped flow resumes where it paused. Sub-flows such as
 * StockTakeFlow, FixtureTakeFlow and StockPlaceFlow run synchronously inside a step, and nozzle,
 * tray and fixture state read back from shared managers chooses the next step. GlobalVar.Clear
 * switches the loop into draining mode, which stops picking from stock and works only through the
 * fixtures and unloading.
 */
using Seldanor.Controls;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow.Common;
using Seldanor.MotionPlat.Flow.NormalFlow;
using Seldanor.MotionPlat.Flow.SafePosFlow;
using Seldanor.MotionPlat.Flow.SubFlow;
using Seldanor.Framework;
using Seldanor.Motion;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Flow
{
    public class DischargeFlow
    {
        /// <summary>
        /// Background task that runs Run; Init creates and starts it.
        /// </summary>
        Task mainTask;
        Stopwatch timeout = new Stopwatch();

        private static DischargeFlow instance;

        /// <summary>
        /// Current state of Run. It is kept across Stop and Start so the loop resumes at the same
        /// step, and it returns to 等待启动 only when a whole job finishes.
        /// </summary>
        private EDischargeFlowStep flowStep = EDischargeFlowStep.等待启动;   //标记工作流程

        /// <summary>
        /// 1-based input tray slot to pick next. It advances after every pick, skip or retest
        /// placement, and resets to 1 when a new input tray is taken or the job ends.
        /// </summary>
        private int takeSlotIndex = 1; //要捡料的穴位索引
        private AlarmEntity alarmEntity = null;
        private int scanNum = 0;

        private TargetPosition targetPosition = new TargetPosition();

        /// <summary>
        /// Filled by one location grab when picking reaches the first slot of a 16-slot group, then
        /// looked up by SlotIndex for each pick until the next group.
        /// </summary>
        private ProductLocationResult[] productLocationResult;  //记录16个穴位产品定位结果
        private string logInfo = string.Empty;
        private string alarmInfo = string.Empty;

        /// <summary>
        /// stop starts true, so Run idles until Start is called. run stays true until Deinit, which
        /// lets the loop exit after the current step.
        /// </summary>
        private bool stop = true;
        private bool run = true;

        private ErrorCode errCode = ErrorCode.Success;

        private TraySlot slot = null;

        /// <summary>
        /// The fixture search starts after this index; the initial 0 makes the first queue start at
        /// fixture 1.
        /// </summary>
        private int lastFixtureIndex = 0; //上一个测试完成治具的索引，找位置时使用
        /// <summary>
        /// Enabled fixture indices in the order the waiting step scans them.
        /// CreateCheckFixtureQueue rebuilds the list each time the module arrives at the waiting
        /// position.
        /// </summary>
        private List<int> checkFixtureList = new List<int>();
        private Nozzle curNozzle = null;
        /// <summary>
        /// Fixture chosen by the waiting step and used by the take and place steps that follow it.
        /// </summary>
        private TestFixture curFixture = null;
        private TraySlot curDumpSlot = null;
        private TraySlot grabStartSlot = null;
        private TraySlot grabEndSlot = null;
        private TraySlot waitTakeProductSlot = null;
        /// <summary>
        /// Nozzle whose product goes into curFixture; null means the fixture is only emptied, not
        /// reloaded.
        /// </summary>
        private Nozzle needPlaceNozzle = null;

        private DischargeFlow() { }

        /// <summary>
        /// Creates the single instance on first access and returns the same one afterwards.
        /// </summary>
        public static DischargeFlow Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DischargeFlow();
                }
                return instance;
            }
        }

        public event System.Action workFinishedEvent;

        /// <summary>
        /// Starts Run on a new task; no step executes until Start is called, since stop begins
        /// true.
        /// </summary>
        public void Init()
        {
            mainTask = new Task(Run);
            mainTask.Start();
        }

        /// <summary>
        /// Ends the loop at its next check of run; a step already blocked in a sub-flow or dialog
        /// finishes first.
        /// </summary>
        public void Deinit()
        {
            run = false;
        }

        private void Run()
        {
            while (run)
            {
                // Pauses without changing flowStep while stopped or not in automatic mode, polling
                // every 10 ms.
                if (stop || !GlobalVar.DeviceIsAuto)
                {
                    Thread.Sleep(10);
                }
                else
                {
                    switch (flowStep)
                    {
                        case EDischargeFlowStep.等待启动:
                            // Two confirmations. Ok then Ok clears data in fixtures 1 to 6 and
                            // marks the NG, retest and OK trays empty before preparation. Ok then
                            // Cancel keeps that data. Cancel at the first dialog stops the machine
                            // and leaves the step unchanged, so the dialog shows again on the next
                            // run.
                            EButtonType okORcancle = Msgbox.ShowDialog(EButtonType.OkCancel, "请确认 LOT信息\r\n信息正确 选择OK\r\n信息错误退出重写 选择Cancel");

                            if (okORcancle == EButtonType.Ok)
                            {
                                okORcancle = Msgbox.ShowDialog(EButtonType.OkCancel, "是否清除之前数据?\r\n清除点击OK\r\n不清楚点击Cancel");
                                if (okORcancle == EButtonType.Ok)
                                {
                                    TestFixtureManager.Instance.GetTestFixture(1).ClearData();
                                    TestFixtureManager.Instance.GetTestFixture(2).ClearData();
                                    TestFixtureManager.Instance.GetTestFixture(3).ClearData();
                                    TestFixtureManager.Instance.GetTestFixture(4).ClearData();
                                    TestFixtureManager.Instance.GetTestFixture(5).ClearData();
                                    TestFixtureManager.Instance.GetTestFixture(6).ClearData();
                                    GlobalTray.NgTray.ChangeStatus(ESlotStatus.Empty);
                                    GlobalTray.RetestTray.ChangeStatus(ESlotStatus.Empty);
                                    GlobalTray.OkTary.ChangeStatus(ESlotStatus.Empty);
                                    flowStep = EDischargeFlowStep.工作前准备;
                                }
                                else if (okORcancle == EButtonType.Cancel)
                                {
                                    flowStep = EDischargeFlowStep.工作前准备;
                                }
                            }
                            else if (okORcancle == EButtonType.Cancel)
                            {
                                Ops.Stop();
                            }
                            break;
                        case EDischargeFlowStep.工作前准备:
                            // Preparation runs synchronously, and the flow then always moves on to
                            // the pick decision.
                            SubFlow.EnvironmentPrepareFlow.Instance.Prepare();
                            flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                            break;

                        case EDischargeFlowStep.判断是否需要从料仓取料:
                            int idleNozzleCount = NozzleManager.GetIdleNozzleCount();
                            // With exactly one idle nozzle, or in clear mode, the flow goes to the
                            // fixtures if any fixture holds a product or a nozzle still carries
                            // one to test, and otherwise finishes the job. Any other idle count
                            // keeps picking from the input tray.
                            if (idleNozzleCount == 1 || GlobalVar.Clear)
                            {
                                if (TestFixtureManager.Instance.GetHasProuctFixtureCount() > 0 ||  NozzleManager.GetToTestNozzle()!=null)
                                {
                                    logInfo = GetClassName() + $"空闲吸嘴的数量为{idleNozzleCount}，没有空闲的吸嘴了，去治具换料";
                                    MessageQueue.Instance.Insert(logInfo);
                                    flowStep = EDischargeFlowStep.到治具取料等待位;
                                }
                                else
                                {
                                   flowStep= EDischargeFlowStep.工作完成到安全位;
                                }
                            }
                            else
                            {
                                logInfo = GetClassName() + $"空闲吸嘴的数量为{idleNozzleCount}，继续取料";
                                MessageQueue.Instance.Insert(logInfo);
                                // A null slot is handled as a used-up input tray, and a new tray
                                // is brought in below.
                                var slot =GlobalTray.InputTray.GetSlot(takeSlotIndex);
                                if (slot != null)
                                {
                                    // Location runs once per group of 16 slots. Slot 17 gives 17 %
                                    // 16 == 1 and is located first, while slot 18 is picked
                                    // straight from the stored results.
                                    if (slot.Index % 16 == 1)
                                    {
                                        flowStep = EDischargeFlowStep.进料盘产品定位;
                                    }
                                    else
                                    {
                                        flowStep = EDischargeFlowStep.料仓取料;
                                    }
                                }
                                else
                                {
                                    // When GetCurrentLayer(2) reports 1, the operator is asked.
                                    // Retry goes to the safe position, prepares stock 2, takes a
                                    // new input tray, marks it Ok and restarts at slot 1. EndInput
                                    // sets clear mode. Other answers change nothing, so the step
                                    // repeats. Any other layer value swaps the tray without
                                    // asking.
                                    if (StockManager.GetCurrentLayer(2) == 1)
                                    {
                                        var r = Msgbox.ShowDialog(EButtonType.ResetNextEnd, "请更换料盘", "tip", true);
                                        if (r == EButtonType.Retry)
                                        {
                                            DischargeModuleGoSafePosFlow.Instance.GoSafePostion();
                                            StockManager.PrepareTray(2);
                                            TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Empty, true);
                                            GlobalTray.InputTray.ChangeStatus(ESlotStatus.Ok);
                                            takeSlotIndex = 1;
                                        }
                                        else if (r == EButtonType.EndInput)
                                        {
                                            GlobalVar.Clear = true;
                                        }
                                    }
                                    else
                                    {
                                        DischargeModuleGoSafePosFlow.Instance.GoSafePostion();
                                        TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Empty, true);
                                        GlobalTray.InputTray.ChangeStatus(ESlotStatus.Ok);
                                        takeSlotIndex = 1;
                                    }
                                }
                            }

                            break;

                        case EDischargeFlowStep.进料盘产品定位:
                            // If the location results come back null, the step stays here and the
                            // grab repeats on the next iteration.
                            ProductLocationFlow.Instance.Grab(ETrayType.Input, takeSlotIndex);
                            productLocationResult = OneGrabSixteenManager.Instance.GetResults();
                            if (productLocationResult != null)
                            {
                                flowStep = EDischargeFlowStep.料仓取料;
                            }
                            break;

                        case EDischargeFlowStep.料仓取料:
                            // Looks up the stored location result for the current slot.
                            ProductLocationResult rst = productLocationResult.Where(r => r.SlotIndex == takeSlotIndex).First();

                            if (rst != null)
                            {
                                // On an Ok result, the first idle nozzle picks the slot and the
                                // flow returns to the pick decision with the next slot index.
                                if (rst.Result == EOneGrabSixteenResult.Ok)
                                {
                                    StockTakeFlow.Instance.Take(ETrayType.Input, takeSlotIndex, NozzleManager.GetIdelNozzle().NozzleIndex);
                                    takeSlotIndex++;
                                    flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                                }
                                else
                                {
                                    bool exit = false;
                                    // The retry loop also ends on Stop or Deinit, leaving flowStep
                                    // unchanged so the same slot is handled again after a restart.
                                    while (!exit && !stop && run)
                                    {
                                        // Retries a fixed grab on the same slot until it reports
                                        // Ok, a barcode failure or a slant, or the flow is stopped;
                                        // any other result loops again without operator input.
                                        ProductLocationResult rlt= FixedGrabProductFlow.Instance.Grab(ETrayType.Input, rst.SlotIndex, 3);
                                        if(rlt.Result == EOneGrabSixteenResult.Ok)
                                        {
                                            // Overwrites the stored result with the new serial
                                            // number and offsets. The step stays the same, so the
                                            // next iteration sees Ok and picks normally.
                                            rst.Change(rlt.SN, rlt.OffsetX, rlt.OffsetY);
                                            flowStep = EDischargeFlowStep.料仓取料;
                                            exit = true;
                                        }
                                        else if (rlt.Result == EOneGrabSixteenResult.LocationOkScanBarcodeFail)
                                        {
                                            // The product is still picked, but goes to the retest
                                            // tray instead of a test fixture.
                                            var nozzle = NozzleManager.GetIdelNozzle();
                                            StockTakeFlow.Instance.Take(ETrayType.Input, rst.SlotIndex, nozzle.NozzleIndex);
                                            var slot= GlobalTray.RetestTray.GetSlot(ESlotStatus.Empty);
                                            if (slot!=null)
                                            {
                                                StockPlaceFlow.Instance.Place(ETrayType.ReTest, slot.Index, nozzle.NozzleIndex);
                                            }
                                            else
                                            {
                                                // On a full retest tray, the operator replaces it,
                                                // the slot map is reset to empty, the tray is
                                                // located by three points and its first empty slot
                                                // is used.
                                                Msgbox.ShowDialog(EButtonType.Ok, "Retest料盘已放满，请更换料盘，更换完成后点击确定", "tip", true);
                                                GlobalTray.RetestTray.ChangeStatus(ESlotStatus.Empty);
                                                ThreePointLocationFlow.Instance.Location(ETrayType.ReTest);
                                                slot = GlobalTray.RetestTray.GetSlot(ESlotStatus.Empty);
                                                StockPlaceFlow.Instance.Place(ETrayType.ReTest, slot.Index, nozzle.NozzleIndex);
                                            }
                                            takeSlotIndex++;
                                            flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                                            exit = true;
                                        }
                                        else if (rlt.Result == EOneGrabSixteenResult.Slant)
                                        {
                                            // Skip marks the input slot empty and moves on.
                                            // EndInput also moves on but turns on clear mode. Any
                                            // other answer grabs the same slot again.
                                            var ret=Msgbox.ShowDialog(EButtonType.SkipEndInput, $"穴位{rst.SlotIndex}定位失败，请把产品手动取走后点击跳过", "tip", true);
                                            if (ret==EButtonType.Skip)
                                            {
                                                exit=true;
                                                GlobalTray.InputTray.ChangeStatus(rst.SlotIndex, ESlotStatus.Empty);
                                                takeSlotIndex++;
                                                flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                                            }
                                            else if(ret==EButtonType.EndInput)
                                            {
                                                exit = true;
                                                GlobalVar.Clear = true;
                                                takeSlotIndex++;
                                                flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case EDischargeFlowStep.到治具取料等待位:
                            // Targets the fixture after lastFixtureIndex. An empty fixture gets
                            // its grab position; otherwise the target lines the first idle nozzle
                            // up with the fixture, shifted by that fixture's X and Y2 place
                            // offsets.
                            if (TestFixtureManager.Instance.GetTestFixture(lastFixtureIndex + 1).Product == null)
                            {
                                targetPosition = FixtureManager.GetFixtureGrabPos(lastFixtureIndex + 1);
                            }
                            else
                            {
                                targetPosition = NozzleManager.GetNozzleToFixturePos(lastFixtureIndex + 1, NozzleManager.GetIdelNozzle().NozzleIndex);
                                targetPosition.X += TestFixtureManager.Instance.GetTestFixture(lastFixtureIndex + 1).PlaceProductOffsetX;
                                targetPosition.Y2 += TestFixtureManager.Instance.GetTestFixture(lastFixtureIndex + 1).PlaceProductOffsetY;
                            }

                            // If the move is not accepted, the step is unchanged and the move is
                            // issued again on the next iteration.
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到治具放料缓冲位,", targetPosition, GetClassName());
                                flowStep = EDischargeFlowStep.等待到治具取料等待位;
                            }
                            break;

                        case EDischargeFlowStep.等待到治具取料等待位:
                            // Once all three axes stop, arrival at the target builds the fixture
                            // queue; stopping short of it re-issues the move.
                            if (Ops.IsStop(new string[] { AxisAlias.LoadX, AxisAlias.LoadY1, AxisAlias.LoadY2 }))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());
                                if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                                {
                                    // The queue is built only after arrival, so it reflects
                                    // lastFixtureIndex as updated by the previous place.
                                    CreateCheckFixtureQueue();
                                    AxisPosPrint.PrintXY1Y2CurrentPos("已运动到放料缓冲位,", GetClassName());
                                    flowStep = EDischargeFlowStep.等待治具测试完成换料;
                                }
                                else
                                {
                                    flowStep = EDischargeFlowStep.到治具取料等待位;
                                }
                            }
                            break;

                        case EDischargeFlowStep.等待治具测试完成换料:
                            // Three nozzles waiting to unload send the flow straight to unloading
                            // before any fixture is checked.
                            if(NozzleManager.GetNozzlesByStatus(ENozzleStatus.ToUnload).Count==3)
                            {
                                flowStep=EDischargeFlowStep.判断是否需要放料到料仓;
                                break;
                            }
                            // Takes the first IDLE fixture in queue order that matches. A loaded
                            // fixture with a nozzle to place goes to take-and-place. A loaded
                            // fixture with no placeable nozzle is still emptied in clear mode when
                            // an idle nozzle exists, leaving needPlaceNozzle null. An empty
                            // fixture with a placeable nozzle goes to place only. If nothing
                            // matches, the step repeats and the scan runs again.
                            foreach (var fixtureIndex in checkFixtureList)
                            {
                                var fixture = TestFixtureManager.Instance.GetTestFixture(fixtureIndex);
                                if ( fixture!=null&& fixture.Status == ETestFixtureStatus.IDLE)
                                {
                                    curFixture = fixture;
                                    if (curFixture.Product!=null)//有产品
                                    {
                                        needPlaceNozzle = GetPlaceNozzle(curFixture);
                                        if (needPlaceNozzle != null)
                                        {
                                            flowStep = EDischargeFlowStep.治具取放料;
                                            break;
                                        }
                                        else if (GlobalVar.Clear && NozzleManager.GetIdelNozzle() != null)
                                        {
                                            flowStep = EDischargeFlowStep.治具取放料;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        needPlaceNozzle = GetPlaceNozzle(curFixture);
                                        if(needPlaceNozzle!=null)
                                        {
                                            flowStep = EDischargeFlowStep.治具放料;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        case EDischargeFlowStep.治具取放料:
                            // Takes the tested product out of the fixture. When needPlaceNozzle is
                            // null, the flow unloads in clear mode if no nozzle is left to test
                            // and either no fixture holds a product or no nozzle is idle;
                            // otherwise it returns to the waiting position.
                            FixtureTakeFlow.Instance.Take(curFixture.Index, -1);
                            if (needPlaceNozzle!=null)
                            {
                                flowStep = EDischargeFlowStep.治具放料;
                            }
                            else
                            {
                                var cout = TestFixtureManager.Instance.GetHaveProductFixtureList().Count();
                                if (GlobalVar.Clear && NozzleManager.GetToTestNozzle() == null && (cout == 0 || NozzleManager.GetIdelNozzle() == null))
                                {
                                    flowStep=EDischargeFlowStep.判断是否需要放料到料仓;
                                }
                                else
                                {
                                    flowStep = EDischargeFlowStep.到治具取料等待位;
                                }
                            }
                            break;

                        case EDischargeFlowStep.治具放料:
                            if (needPlaceNozzle!=null)
                            {
                                FixturePlaceFlow.Instance.Place(curFixture.Index, needPlaceNozzle.NozzleIndex);
                                //防止查到刚放料的那个治具，然后用它挑产品
                                lastFixtureIndex = curFixture.Index == checkFixtureList.Max() ? checkFixtureList.Min() - 1 : curFixture.Index;

                                // Products on nozzles still to test, or clear mode with loaded
                                // fixtures, send the flow back to the fixtures; otherwise it
                                // unloads.
                                if (NozzleManager.GetToTestNozzle() != null
                                    || (GlobalVar.Clear && TestFixtureManager.Instance.GetHasProuctFixtureCount()>0))
                                {
                                    flowStep = EDischargeFlowStep.到治具取料等待位;
                                }
                                else
                                {
                                    flowStep = EDischargeFlowStep.判断是否需要放料到料仓;
                                }
                            }
                            break;

                        case EDischargeFlowStep.判断是否需要放料到料仓:
                            // Unloads one nozzle per iteration and leaves the step unchanged, so
                            // this step repeats until GetToUnloadNozzle returns null.
                            if (NozzleManager.GetToUnloadNozzle() != null)
                            {
                                var nozzle = NozzleManager.GetToUnloadNozzle();
                                int nozzleIndex = nozzle.NozzleIndex;
                                // Only the exact string PASS goes to the OK tray; any other result
                                // goes to the NG tray.
                                if (nozzle.Product.Result == "PASS")//检查完成，放到OK盘
                                {
                                    logInfo = GetClassName() + $"检查到吸嘴{nozzle.NozzleIndex}号吸嘴产品检测结果{nozzle.Product.Result}";
                                    MessageQueue.Instance.Insert(logInfo);
                                    var slot= GlobalTray.OkTary.GetSlot(ESlotStatus.Empty);
                                    if (slot!=null)
                                    {
                                        StockPlaceFlow.Instance.Place(ETrayType.Ok, slot.Index, nozzleIndex);
                                    }
                                    else
                                    {
                                        // A full OK tray is swapped for an empty one and located.
                                        // The nozzle is not placed on this pass, so the next pass
                                        // places it into the new tray.
                                        DischargeModuleGoSafePosFlow.Instance.GoSafePostion();
                                        TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Ok, true);
                                        GlobalTray.OkTary.ChangeStatus(ESlotStatus.Empty);
                                        ThreePointLocationFlow.Instance.Location(ETrayType.Ok);
                                    }
                                }
                                else //检查完成，放到NG盘
                                {
                                    logInfo = GetClassName() + $"检查到吸嘴{nozzle.NozzleIndex}号吸嘴产品检测结果{nozzle.Product.Result}";
                                    MessageQueue.Instance.Insert(logInfo);
                                    var slot = GlobalTray.NgTray.GetSlot(ESlotStatus.Empty);
                                    if (slot != null)
                                    {
                                        StockPlaceFlow.Instance.Place(ETrayType.Ng, slot.Index, nozzleIndex);
                                    }
                                    else
                                    {
                                        // A full NG tray needs the operator to replace it; the
                                        // tray is located and its map reset, and placement happens
                                        // on the next pass.
                                        Msgbox.ShowDialog(EButtonType.Ok, "NG料盘已满，请更换料盘，更换完成后点击确定", "tip", true);
                                        ThreePointLocationFlow.Instance.Location(ETrayType.Ng);
                                        GlobalTray.NgTray.ChangeStatus(ESlotStatus.Empty);
                                    }
                                }
                            }
                            else
                            {
                                // With nothing to unload, clear mode finishes once no fixture
                                // holds a product and otherwise returns to the fixtures. Normal
                                // mode goes back to picking from stock.
                                if(GlobalVar.Clear)//清空所有产品后收料
                                {
                                    if(TestFixtureManager.Instance.GetHaveProductFixtureList().Count() == 0)
                                    {
                                        flowStep = EDischargeFlowStep.工作完成到安全位;
                                    }
                                    else
                                    {
                                        flowStep = EDischargeFlowStep.到治具取料等待位;
                                    }
                                }
                                else
                                {
                                    flowStep = EDischargeFlowStep.判断是否需要从料仓取料;
                                }
                            }
                            break;
                        case EDischargeFlowStep.工作完成到安全位:
                            // Uses the same X, Y1 and Y2 as the safe position in
                            // DischargeModuleGoSafePosFlow.
                            targetPosition.X = GlobalVar.DischargeSafePostionX;
                            targetPosition.Y1 = GlobalVar.StockSideY1;
                            targetPosition.Y2 = GlobalVar.DischargeSafePostionY2;
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                flowStep = EDischargeFlowStep.等待工作完成到安全位;
                            }
                            break;
                        case EDischargeFlowStep.等待工作完成到安全位:
                            // Re-issues the safe move if the axes stop away from the target.
                            if (Ops.IsStop(new string[] { AxisAlias.LoadX, AxisAlias.LoadY1, AxisAlias.LoadY2 }))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("运动已停止,", GetClassName());
                                if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                                {
                                    flowStep=EDischargeFlowStep.工作完成收料;
                                }
                                else
                                {
                                    flowStep = EDischargeFlowStep.工作完成到安全位;
                                }
                            }
                            break;

                        case EDischargeFlowStep.工作完成收料:
                            // Both tray takes run in sequence on this thread. The three
                            // DischargeFinish calls run on separate tasks that are not awaited;
                            // the next step polls AllReady instead.
                            TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Ok, true);
                            TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Input, true);
                            Task.Run(() =>
                            {
                                StockManager.DischargeFinish(1);
                            });
                            Task.Run(() =>
                            {
                                StockManager.DischargeFinish(2);
                            });
                            Task.Run(() =>
                            {
                                StockManager.DischargeFinish(3);
                            });
                            flowStep = EDischargeFlowStep.等待收料完成;
                            break;
                        case EDischargeFlowStep.等待收料完成:
                            // When AllReady returns true, stocks 1 to 3 are reset, the machine
                            // stops, the slot index and clear mode are reset and workFinishedEvent
                            // fires. The flow then returns to the LOT confirmation.
                            if (StockManager.AllReady())
                            {
                                StockManager.Reset(1);
                                StockManager.Reset(2);
                                StockManager.Reset(3);
                                Ops.Stop();
                                takeSlotIndex = 1;
                                GlobalVar.Clear = false;
                                workFinishedEvent?.Invoke();
                                flowStep = EDischargeFlowStep.等待启动;
                            }
                            break;
                    }
                    // Fixed 5 ms pause between steps while running.
                    Thread.Sleep(5);
                }
            }
        }

        public void Start()
        {
            stop = false;
        }

        public void Stop()
        {
            stop = true;
        }

        /// <summary>
        /// Prefix for log messages, giving "DischargeFlow-".
        /// </summary>
        string GetClassName()
        {
            return GetType().Name + "-";
        }

        /// <summary>
        /// 获取吸取产品盘的位置相应高度的补偿值
        /// </summary>
        /// <param name="fetchNum">当前所吸取产品的数量</param>  
        private double GetVacOffsetHeight(int fetchNum)
        {
            // Odd counts give a negative offset and even counts a positive one, 0.1 per pair: 1
            // gives -0.1, 2 gives 0.1, 3 gives -0.2 and 4 gives 0.2.
            if (fetchNum == 0) return 0;
            int layer;
            int nIsOdd = fetchNum & 1;
            double offset = 0;
            if (nIsOdd == 1)
            {
                layer = fetchNum / 2 + 1;
                offset = -0.1 * layer;
            }
            else if (nIsOdd == 0)
            {
                layer = fetchNum / 2;
                offset = 0.1 * layer;
            }
            return offset;
        }

        /// <summary>
        /// 上下料X Y1轴有没有在放料缓冲位以上
        /// </summary>
        /// <returns></returns>
        public bool XYCanGoLocalArea()
        {
            // Returns false when the TurnoverY position is more than 0.5 below the configured
            // TurnoverDumpY. With TurnoverDumpY at 100, a position of 99.4 gives false and 99.6
            // gives true.
            double tcurPos = Ops.GetCurPosition(AxisAlias.TurnoverY);
            if ((tcurPos - SysConfigParam.GetValue<double>("TurnoverDumpY")) < -0.5) return false; //XY1放料缓冲位以下
            return true;
        }

        public string GetCurStep()
        {
            // Returns the enum member name of the current step.
            return flowStep.ToString();
        }
        private void CreateCheckFixtureQueue()
        {
            // Walks the six fixtures starting after lastFixtureIndex and wrapping around, keeping
            // only enabled ones. With lastFixtureIndex 3 the order is 4, 5, 6, 1, 2, 3; with 0 it
            // is 1 to 6.
            checkFixtureList.Clear();
            for (int i = 0; i < 6; i++)
            {
                int nIndex = (lastFixtureIndex + 1 + i - 1) % 6 + 1;
                if (TestFixtureManager.Instance.GetTestFixture(nIndex).Enable)
                {
                    checkFixtureList.Add(nIndex);
                }
            }
        }

        private Nozzle GetPlaceNozzle(TestFixture fixture)
        {
            // Chooses the nozzle whose product should be loaded into the fixture, according to
            // GlobalVar.TestMethod. An unknown method, or no match, returns null.
            switch (GlobalVar.TestMethod)
            {
                // Method A returns the first ToTest nozzle carrying a product, regardless of where
                // that product was tested.
                case "A":
                    foreach(var nozzle in NozzleManager.GetNozzlesByStatus(ENozzleStatus.ToTest))
                    {
                        if (nozzle.Product != null)
                        {
                            return nozzle;
                        }
                    }
                    break;
                case "AAB":
                    // Method AAB gives an idle nozzle when the fixture's product was tested once
                    // with an NG result. Otherwise it returns the first ToTest product not yet
                    // tested in curFixture, which every caller sets to this same fixture
                    // beforehand.
                    if(fixture.Product!=null&&fixture.Product.TestNum == 1 && fixture.Product.Result == "NG")
                    {
                        return NozzleManager.GetIdelNozzle();
                    }
                    else
                    {
                        foreach(var nozzle in NozzleManager.GetNozzlesByStatus(ENozzleStatus.ToTest))
                        {
                            if (nozzle.Product != null)
                            {
                                if (nozzle.Product.TestedFixtures == null || !nozzle.Product.TestedFixtures.Contains(curFixture.Index))
                                {
                                    return nozzle;
                                }
                            }
                        }
                    }
                    break;
                case "ABC":
                    // Method ABC sends an untested product to any fixture, but a tested one only
                    // to a fixture missing from its TestedFixtures.
                    foreach (var n in NozzleManager.GetNozzlesByStatus(ENozzleStatus.ToTest))
                    {
                        if (n.Product != null)
                        {
                            if (n.Product.TestNum == 0)
                                return n;
                            else
                            {
                                if (!n.Product.TestedFixtures.Contains(fixture.Index)) return n;
                            }
                        }
                    }
                    break;
            }
            return null;
        }

    }
}
