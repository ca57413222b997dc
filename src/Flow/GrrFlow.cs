/*
 * Runs a GRR repeat-test cycle as a step machine that a background task polls. Parts are located
 * by camera in the Grr tray, picked by nozzles, placed into the enabled test fixtures in turn,
 * taken back out once a fixture reports a result, and finally returned to the slot they came from.
 * Every step reads and writes shared fields: `flowStep`, the current slot, nozzle and fixture, the
 * vision results and the counters. Init must be called first to start the loop. Start and Stop
 * gate it, and it also waits while the device is not in auto mode. Deinit ends it.
 */
using Seldanor.Camera;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.Properties;
using Seldanor.MotionPlat.Vision;
using Seldanor.Motion;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Windows.Forms;
using Seldanor.MotionPlat.Flow.SafePosFlow;

namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Process-wide singleton reached through Instance. One background task walks `flowStep`
    /// forward, and all per-run state lives in the fields below until Reset clears it at the end of
    /// a run.
    /// </summary>
    public class GrrFlow
    {   
        /// <summary>
        /// 主线程
        /// </summary>
        Task mainTask;
        /// <summary>
        /// 本身对象
        /// </summary>
        static GrrFlow instance;
        /// <summary>
        /// 报警对象
        /// </summary>
        AlarmEntity alarmEntity = null;       
        /// <summary>
        /// 计时器
        /// </summary>
        Stopwatch timeout = new Stopwatch();
        /// <summary>
        /// 流程步骤
        /// </summary>
        EGrrFlowStep flowStep = EGrrFlowStep.等待启动;
        /// <summary>
        /// 扫码重试的次数
        /// </summary>
        int scanNum = 0;
        /// <summary>
        /// 日志信息
        /// </summary>
        string logInfo = string.Empty;
        /// <summary>
        /// 报警信息
        /// </summary>
        string alarmInfo = string.Empty;
        /// <summary>
        /// 是否停止循环
        /// </summary>
        bool stop = true;
        /// <summary>
        /// 是否运行软件
        /// </summary>
        bool run = true;
        /// <summary>
        /// 目标点
        /// </summary>
        TargetPosition targetPosition = new TargetPosition();
        /// <summary>
        /// 错误代码
        /// </summary>
        ErrorCode errCode = ErrorCode.Success;
        /// <summary>
        /// 精取料到的盘
        /// </summary>
        TraySlot curTakeSlot = null;
        /// <summary>
        /// 当前要取料位置的料仓装料坐标点
        /// </summary>
        SlotPoint curTakeSlotPoint = null;
        /// <summary>
        /// 当前取料吸嘴
        /// </summary>
        Nozzle curTakeNozzle = null;
        /// <summary>
        /// 当前放料吸嘴
        /// </summary>
        Nozzle curDumpNozzle = null;
        /// <summary>
        /// 当前放料治具
        /// </summary>
        TestFixture curFixture = null;
        /// <summary>
        /// 当前卸料的盘
        /// </summary>
        TraySlot curDumpSlot = null;
        /// <summary>
        /// 上次流到的位置，0左边，1右边
        /// </summary>
        int lastFixtureIndex = 0;
        /// <summary>
        /// 取产品的数目，截止到4个则停止取产品
        /// </summary>
        int takedNum = 0;
        /// <summary>
        /// 拍照结果
        /// </summary>
        VisionResult vResult = new VisionResult();
        /// <summary>
        /// 拍照结果
        /// </summary>
        ProductLocationResult vProductResult = new ProductLocationResult();
        /// <summary>
        /// 需要GRR的穴位列表
        /// </summary>
        List<TestFixture> needGrrFixtureList = new List<TestFixture>();

        /// <summary>
        /// 测试完成的数量
        /// </summary>
        int testFinishedNum = 0;
        /// <summary>
        /// The constructor is private so callers must go through Instance and share the one state
        /// machine.
        /// </summary>
        private GrrFlow()
        {           
        }

        /// <summary>
        /// GRR流程单例
        /// </summary>
        public static GrrFlow Instance
        {
            get
            {
                // The instance is created lazily on first access, and later calls return the same
                // object.
                if (instance == null)
                {
                    instance = new GrrFlow();
                }
                return instance;
            }
        }

        /// <summary>
        /// 复位
        /// </summary>
        void Reset()
        {
            // Clears the per-run cursors and counters. It does not touch `flowStep`, the fixture
            // list or the tray statuses; the finish step handles those around this call.
            curTakeSlot = null;
            curTakeSlotPoint = null;
            curTakeNozzle = null;
            curDumpNozzle = null;
            curFixture = null;
            curDumpSlot = null;
            lastFixtureIndex = 0;
            takedNum = 0;
            testFinishedNum = 0;
            VirtualBarCode.Reset();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // The task runs Run until Deinit clears `run`. Calling Init again would start a second
            // loop over the same fields.
            mainTask = new Task(Run);
            mainTask.Start();
        }
        /// <summary>
        /// 反初始化
        /// </summary>
        public void Deinit()
        {
            // Only the loop condition reads this flag, so the task exits after the step in
            // progress and its 5 ms pause.
            this.run = false;
        }
        /// <summary>
        /// 执行
        /// </summary>
        void Run()
        {
            // Each pass runs at most one step. A step either sets the next `flowStep` or leaves it
            // unchanged, so that the same step is tried again on the next pass. Retries, waits and
            // dialogs all rely on this.
            while (run)
            {
                // While stopped or out of auto mode the step is kept, so the cycle resumes exactly
                // where it paused.
                if (stop || !GlobalVar.DeviceIsAuto)
                {
                    Thread.Sleep(10);
                    continue;
                }


                // Motion follows the same pattern throughout: a "go" step issues a move and
                // advances only if the move was accepted. Its "wait" step then polls until the
                // axes stop, checks arrival against `targetPosition`, and falls back to the go
                // step when the axes stopped short.
                switch (flowStep)
                {
                    //需要外部程序控制是否开始取料
                    case EGrrFlowStep.等待启动:

                        // The enabled fixtures are captured once per run. Their order fixes the
                        // rotation that `lastFixtureIndex` walks through.
                        needGrrFixtureList.Clear();
                        needGrrFixtureList = TestFixtureManager.Instance.GetEnableFixtureList();

                        flowStep = EGrrFlowStep.判断是否需要从料仓取料;
                        break;
                    case EGrrFlowStep.判断是否需要从料仓取料:

                        // `takedNum` counts the parts picked from the Grr tray in this run. Once
                        // it reaches `GrrProductNum`, the flow only services fixtures.
                        if (this.takedNum < GlobalVar.GrrProductNum)
                        {
                            int freeNozzleNum = NozzleManager.GetIdleNozzleCount();
                            // Picking stops while one nozzle is still idle. That nozzle is the one
                            // the fixture take-out step needs to lift a tested part before another
                            // is placed. For example, with four idle nozzles three parts are
                            // picked and the fourth stays free.
                            if (freeNozzleNum == 1 || takedNum == GlobalVar.GrrProductNum)
                            {
                                logInfo = GetClassName() + String.Format("空闲吸嘴的数量为{0}，没有空闲的吸嘴了，去治具换料", freeNozzleNum);
                                MessageQueue.Instance.Insert(logInfo);
                                flowStep = EGrrFlowStep.等待治具测试完成换料;//甩到治具换料托盘
                            }
                            else
                            {
                                logInfo = GetClassName() + String.Format("空闲吸嘴的数量为{0}，继续取料", freeNozzleNum);
                                MessageQueue.Instance.Insert(logInfo);
                                flowStep = EGrrFlowStep.到料仓拍照位上方;
                            }


                        }
                        else
                        {
                            // All parts are already out of the tray, so the flow goes straight to
                            // fixture exchange.
                            flowStep = EGrrFlowStep.等待治具测试完成换料;
                        }
                        break;
                    case EGrrFlowStep.到料仓拍照位上方:

                        // Finds the first Grr tray slot still marked Empty. Judging by the
                        // later status changes, Empty here means a slot that still holds an
                        // untaken part; taking a part from a slot marks it HasProduct.
                        this.curTakeSlot = GlobalTray.GrrTray.GetSlot(ESlotStatus.Empty, false);
                        if (curTakeSlot != null)
                        {
                            // The slot's point comes from the tray run-point table by slot index.
                            // If no point is found the step repeats without moving.
                            this.curTakeSlotPoint = TrayRunPointManager.GetSlotPoint(ETrayType.Grr, curTakeSlot.Index);
                            if (curTakeSlotPoint != null)
                            {
                                // X and Y2 come from the slot point, while Y1 is set to the
                                // stock-side value `StockSideY1`.
                                targetPosition.X = curTakeSlotPoint.X;
                                targetPosition.Y1 = GlobalVar.StockSideY1;
                                targetPosition.Y2 = curTakeSlotPoint.Y;
                                // If the move command is refused, `flowStep` is unchanged and the
                                // move is issued again on the next pass.
                                if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("轴loadx,loady1,loady2已停止运动,", targetPosition, GetClassName());

                                    flowStep = EGrrFlowStep.等待到料仓拍照位上方;
                                }
                            }
                        }
                        else
                        {
                            // When no slot is found, the Grr tray is reset. The step stays the
                            // same, so the search runs again on the next pass.
                            GlobalTray.GrrTray.ChangeStatus(ESlotStatus.Empty);
                        }
                        break;
                    case EGrrFlowStep.等待到料仓拍照位上方:
                        // All three load axes must report stopped before arrival is checked. If
                        // they are not at the target, the move is reissued.
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓拍照位上方,", GetClassName());
                                flowStep = EGrrFlowStep.料仓取料拍照;
                            }
                            else
                            {
                                flowStep = EGrrFlowStep.到料仓拍照位上方;
                            }
                        }
                        break;
                    case EGrrFlowStep.料仓取料拍照:
                        // The upper camera is triggered first, then the vision reply string is
                        // parsed into `vProductResult`. Its offsets and SN are used by the pick
                        // steps that follow.
                        UpCameraHelper.Grab();
                        string v= VisionHelper.OneGrabOne();

                        vProductResult.Parse(v);
                       
                        if (vProductResult!=null && vProductResult.Result== EOneGrabSixteenResult.Ok)
                        {
                            flowStep = EGrrFlowStep.到料仓取料位上方;
                        }
                        else if (vProductResult != null && vProductResult.Result == EOneGrabSixteenResult.LocationOkScanBarcodeFail)
                        {
                            // When location succeeded but the barcode did not, the operator can
                            // type the code. Only `act == 1` stores it and advances; otherwise the
                            // step stays and the photo is taken again.
                            GrrScanFailFrm f = new GrrScanFailFrm((act,qrcode) => 
                            {
                                if (act==1)
                                {
                                    vProductResult.SN = qrcode;
                                    flowStep = EGrrFlowStep.到料仓取料位上方;
                                }
                            });
                            // ShowDialog blocks the flow task until the form closes, so no further
                            // steps run meanwhile.
                            f.ShowDialog();
                            f.Dispose();
                        }
                        else
                        {
                            // Any other result raises an alarm with Retry. The step is unchanged,
                            // so the photo is repeated.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.料仓取料拍照失败);
                            Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                        }
                        break;
                    case EGrrFlowStep.到料仓取料位上方:
                        curTakeNozzle = NozzleManager.GetIdelNozzle(0);
                        if (curTakeNozzle != null)
                        {
                            // `targetPosition` is replaced with the XY that puts this nozzle over
                            // the slot. The vision offsets from the last photo are then added to X
                            // and Y2.
                            targetPosition = NozzleManager.GetToTraySlot(ETrayType.Grr, curTakeSlot.Index, curTakeNozzle.NozzleIndex);
                            if (curTakeNozzle != null)
                            {
                                targetPosition.X+=vProductResult.OffsetX;
                                targetPosition.Y2+=vProductResult.OffsetY;
                                
                                if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到料仓取料位上方,", targetPosition, GetClassName());

                                    flowStep = EGrrFlowStep.等待到料仓取料位上方;
                                }

                            }
                        }
                        break;
                    case EGrrFlowStep.等待到料仓取料位上方:
                        // With virtual axes the stop check is skipped and only the arrival test
                        // decides.
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }) || GlobalVar.VirtualAxis)
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到等待到料仓取料位上方,", GetClassName());
                                flowStep = EGrrFlowStep.到料仓取料位下方;
                            }
                            else flowStep = EGrrFlowStep.到料仓取料位上方;
                        }
                        break;
                    case EGrrFlowStep.到料仓取料位下方:
                        // The Z target depends on tray type and nozzle. The axis name is built
                        // from the nozzle index; for example, nozzle 2 drives "NozzleZ2".
                        targetPosition.NozzleZ = NozzleManager.GetNozzleToTrayTakeProductPos(ETrayType.Grr, curTakeNozzle.NozzleIndex);
                        errCode = AxisControl.GetAxis(string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex)).MovePos(targetPosition.NozzleZ, GlobalVar.WholeSpeed);
                        if (errCode == ErrorCode.Success)
                        {
                            logInfo = GetClassName() + "到料仓取料位下方";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到料仓取料位下方;
                        }
                        break;
                    case EGrrFlowStep.等待到料仓取料位下方:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到料仓取料位下方";
                            MessageQueue.Instance.Insert(logInfo);
                            // A dry run (`RunSpace`) skips the vacuum. Otherwise suction is
                            // switched on and given 100 ms before the lift.
                            if (GlobalVar.RunSpace)
                            {
                                flowStep = EGrrFlowStep.料仓取料完成抬起;
                            }
                            else
                            {
                                Ops.On(string.Format("吸料真空{0}吸", curTakeNozzle.NozzleIndex));
                                Thread.Sleep(100);
                                flowStep = EGrrFlowStep.料仓取料完成抬起;
                            }
                        }
                        break;
                    case EGrrFlowStep.料仓取料完成抬起:
                        // The lift is retried on each pass until GotoSafePos accepts it.
                        if (NozzleManager.GotoSafePos(curTakeNozzle.NozzleIndex))
                        {
                            logInfo = GetClassName() + "料仓取料完成抬起";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待料仓取料完成抬起;
                        }
                        break;
                    case EGrrFlowStep.等待料仓取料完成抬起:
                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "料仓取料完成已抬起";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.料仓取料真空吸检测;
                        }
                        break;
                    case EGrrFlowStep.料仓取料真空吸检测:
                        // The vacuum sensor confirms the pick, or `RunSpace` bypasses it.
                        // `FromSlotIndex` records the origin slot so that the part can later be
                        // returned to that same slot.
                        if (Ops.IsOn(String.Format("吸料真空{0}检测", curTakeNozzle.NozzleIndex), true) || GlobalVar.RunSpace)
                        {
                            takedNum++;

                            curTakeNozzle.Product = new TestProduct();
                            curTakeNozzle.Product.SN = vProductResult.SN;
                            curTakeNozzle.Product.FromSlotIndex = curTakeSlot.Index;
                            curTakeNozzle.Status = ENozzleStatus.ToTest;
                            // The nozzle tray slot for this nozzle is marked occupied, and the Grr
                            // slot is marked so the tray search skips it.
                            GlobalTray.NozzleTray.ChangeStatus(curTakeNozzle.NozzleIndex, ESlotStatus.HasProduct);
                            GlobalTray.GrrTray.ChangeStatus(curTakeSlot.Index, ESlotStatus.HasProduct);
                            
                            logInfo = String.Format("{0}料仓{1}号穴位取料完成真空检测OK,产品SN:{2}被吸嘴{3}取走", GetClassName(),  curTakeSlot.Index,curTakeNozzle.Product.SN, curTakeNozzle.NozzleIndex);
                            MessageQueue.Instance.Insert(logInfo);

                            // This applies the same stop rule as the picking decision, now that
                            // `takedNum` has just been incremented.
                            if (NozzleManager.GetIdleNozzleCount() == 1 || takedNum == GlobalVar.GrrProductNum)
                            {
                                flowStep = EGrrFlowStep.等待治具测试完成换料;//甩到卸料等待托盘
                            }
                            else {                              
                                flowStep = EGrrFlowStep.判断是否需要从料仓取料;//继续抓取
                            }
                                                  
                        }
                        else
                        {
                            // After the alarm the flow goes back over the same slot with a freshly
                            // chosen idle nozzle. The photo is not repeated, so the earlier
                            // offsets are reused.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.GRR取料失败报警);
                            Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                            flowStep = EGrrFlowStep.到料仓取料位上方;
                        }
                        break;
                    case EGrrFlowStep.等待治具测试完成换料:

                        // The fixture is chosen by rotation index, so `lastFixtureIndex` must stay
                        // within the enabled list captured at start.
                        curFixture = needGrrFixtureList[lastFixtureIndex];

                        // A fixture that is not idle holds the flow on this step, polling the same
                        // fixture without rotating. An idle fixture with a product but no result
                        // is also waited on.
                        if (curFixture.Status == ETestFixtureStatus.IDLE)//休息状态
                        {
                            if (curFixture.Product == null)//没有放产品
                            {
                                // An empty fixture is filled only if some nozzle holds a part
                                // waiting for test. Otherwise the rotation moves on.
                                if (NozzleManager.GetToTestNozzle() != null)
                                {
                                    flowStep = EGrrFlowStep.到治具拍照位;
                                }
                                else
                                {
                                    GotoNextFixture();
                                }
                            }
                            else//有产品可以取
                            {
                                // A non-empty `Result` string is what marks the product in the
                                // fixture as tested.
                                if (!String.IsNullOrEmpty(curFixture.Product.Result))//有测试结果
                                {
                                    flowStep = EGrrFlowStep.到治具取料位上方;
                                }                                  
                            }
                        }
                        break;
					case EGrrFlowStep.到治具取料位上方:

                        // The take-out uses an idle nozzle, which is why picking always leaves one
                        // free.
                        curTakeNozzle = NozzleManager.GetIdelNozzle();//挑空料的吸嘴
                        if (curTakeNozzle != null)
                        {
                            // The offsets saved on the fixture when the part was placed are
                            // reapplied, so the nozzle comes down where the part was put.
                            targetPosition = NozzleManager.GetNozzleToFixturePos(curFixture.Index, curTakeNozzle.NozzleIndex);
                            targetPosition.X += curFixture.PlaceProductOffsetX;
                            targetPosition.Y2 += curFixture.PlaceProductOffsetY;


                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到治具取料位上方,", targetPosition, GetClassName());

                                flowStep = EGrrFlowStep.等待到治具取料位上方;
                            }
                        }                       
                        break;
                    case EGrrFlowStep.等待到治具取料位上方:
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到治具取料位上方,", GetClassName());
                                flowStep = EGrrFlowStep.到治具取料位下方1;
                            }
                            else
                            {
                                flowStep = EGrrFlowStep.到治具取料位上方;
                            }
                        }
                        break;
                    case EGrrFlowStep.到治具取料位下方1:

                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(curFixture.Index, curTakeNozzle.NozzleIndex);

                        // This is the first of two successive descents; each advances only after
                        // NozzleManager.Go accepts the move.
                        if (NozzleManager.Go(curTakeNozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + "到治具取料位下方1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到治具取料位下方1;
                        }
                        break;
                    case EGrrFlowStep.等待到治具取料位下方1:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到治具取料位下方1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.到治具取料位下方2;
                        }
                        break;
                    case EGrrFlowStep.到治具取料位下方2:

                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(curFixture.Index, curTakeNozzle.NozzleIndex);

                        if (NozzleManager.Go(curTakeNozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + "到治具取料位下方1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到治具取料位下方2;
                        }
                        break;
                    case EGrrFlowStep.等待到治具取料位下方2:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到治具取料位下方2";
                            MessageQueue.Instance.Insert(logInfo);

                            if (GlobalVar.RunSpace)
                            {
                                flowStep = EGrrFlowStep.治具取料完成抬起1;
                            }
                            else
                            {
                                // Suction is switched on before the fixture's press cylinder is
                                // released, so the part is held as the clamp opens.
                                curTakeNozzle.VacSuction(EIoOperate.Open, GetClassName());
                                curFixture.ColletOff(GetClassName());//下压气缸复位

                                flowStep = EGrrFlowStep.治具取料完成抬起1;
                            }
                        }
                        break;
                    case EGrrFlowStep.治具取料完成抬起1:
                        // Two lift stages follow, each issuing GotoSafePos and then waiting for
                        // the Z axis to stop.
                        if (NozzleManager.GotoSafePos(curTakeNozzle.NozzleIndex))
                        {
                            logInfo = GetClassName() + "治具取料完成抬起1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待治具取料完成抬起1;
                        }
                        break;
                    case EGrrFlowStep.等待治具取料完成抬起1:
                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "治具取料完成已抬起1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.治具取料完成抬起2;
                        }
                        break;

                    case EGrrFlowStep.治具取料完成抬起2:
                        if (NozzleManager.GotoSafePos(curTakeNozzle.NozzleIndex))
                        {
                            logInfo = GetClassName() + "治具取料完成抬起2";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待治具取料完成抬起2;
                        }
                        break;
                    case EGrrFlowStep.等待治具取料完成抬起2:
                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curTakeNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "治具取料完成已抬起2";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.治具取料完成真空检测;
                        }
                        break;

                    case EGrrFlowStep.治具取料完成真空检测:


                        // If vacuum is missing, a Retry box is shown and the step stays, so the
                        // sensor is checked again.
                        if (Ops.IsOn(String.Format("吸料真空{0}检测", curTakeNozzle.NozzleIndex), true) || GlobalVar.RunSpace)
                        {
                            logInfo = String.Format("{0}取料完成，真空检测OK，吸嘴 {1} 从治具 {2} 把产品SN {3} 取出", GetClassName(), curTakeNozzle.NozzleIndex, curFixture.Index,curFixture.Product.SN);
                            MessageQueue.Instance.Insert(logInfo);

                            // The product object passes from fixture to nozzle, carrying its SN,
                            // origin slot and test count, and the fixture is then cleared.
                            curTakeNozzle.Product = curFixture.Product;
                            curFixture.Clear();
                            GlobalTray.NozzleTray.ChangeStatus(curTakeNozzle.NozzleIndex, ESlotStatus.HasProduct);//吸嘴托盘对应料位有料

                            //计算本产品已测试的次数
                            if (GlobalVar.TestMode == "GRR")
                            {
                                // A part is finished once its test count covers every enabled
                                // fixture `GrrTestNum` times. For example, with `GrrTestNum` = 3
                                // and two fixtures, a part needs `TestNum` ≥ 6.
                                if (curTakeNozzle.Product.TestNum >= GlobalVar.GrrTestNum * needGrrFixtureList.Count)
                                {
                                    this.testFinishedNum++;

                                    curTakeNozzle.Status = ENozzleStatus.ToUnload;
                                }
                                else
                                {
                                    curTakeNozzle.Status = ENozzleStatus.ToTest;
                                }

                                // Unloading starts once three nozzles hold finished parts, or once
                                // every part of the run is finished.
                                if (NozzleManager.GetNozzlesByStatus(ENozzleStatus.ToUnload).Count == 3 || testFinishedNum == GlobalVar.GrrProductNum)
                                {
                                    flowStep = EGrrFlowStep.判断是否需要放料到料仓;
                                }
                                else
                                {
                                    // If a part is waiting for test, it goes into the fixture just
                                    // emptied; otherwise the rotation moves to the next fixture.
                                    if (NozzleManager.GetToTestNozzle(curTakeNozzle.NozzleIndex) != null)
                                    {
                                        flowStep = EGrrFlowStep.到治具拍照位;
                                    }
                                    else
                                    {
                                        GotoNextFixture();
                                        flowStep = EGrrFlowStep.等待治具测试完成换料;
                                    }
                                }
                             
                            }
                            else {
                                // Outside GRR mode each part is unloaded after a single test.
                                // Unloading starts when one idle nozzle remains or when no fixture
                                // holds a product.
                                curTakeNozzle.Status = ENozzleStatus.ToUnload;

                                if (NozzleManager.GetIdleNozzleCount()==1 || TestFixtureManager.Instance.GetHasProuctFixtureCount() == 0)
                                {
                                    flowStep = EGrrFlowStep.判断是否需要放料到料仓;
                                }
                                else {
                                    flowStep = EGrrFlowStep.等待治具测试完成换料;//直接下料
                                }
                            }
                        }
                        else //没检测到真空则重试
                        {
                            // The step is unchanged after the dialog, so the vacuum sensor is read
                            // again.
                            Msgbox.ShowDialog(EButtonType.Retry, "治具取料失败报警", "error", true);
                        }
                        break;
                    case EGrrFlowStep.到治具拍照位:

                        if (curFixture != null)
                        {
                            // The fixture supplies its own camera position, so the photo is taken
                            // over the fixture about to be loaded.
                            targetPosition = curFixture.GetGrabPos();
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到治具拍照位,", targetPosition, GetClassName());

                                flowStep = EGrrFlowStep.等待到治具拍照位;
                            }
                        }
                     
                        break;
                    case EGrrFlowStep.等待到治具拍照位:
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到治具拍照位,", GetClassName());
                                flowStep = EGrrFlowStep.通知相机拍照;
                            }
                            else
                            {
                                flowStep = EGrrFlowStep.到治具拍照位;
                            }
                        }
                        break;
                    case EGrrFlowStep.通知相机拍照:
                        UpCameraHelper.Grab();//上相机跟着动
                        // The vision command carries the fixture index; for example, fixture 1
                        // sends "M1;".
                        vResult = VisionHelper.Grab(EVisionScene.FixtureDumpProduct, String.Format("M{0};", curFixture.Index));

                        if ((vResult != null && vResult.Result) || GlobalVar.RunSpace)
                        {
                            // In a dry run a fresh successful result replaces the vision reply,
                            // and the offsets placed on the fixture are those of a new
                            // VisionResult.
                            if (GlobalVar.RunSpace)
                            {
                                vResult = new VisionResult();
                                vResult.Result = true;
                            }
                            // These offsets are kept on the fixture and reused when the part is
                            // later taken out.
                            curFixture.PlaceProductOffsetX = vResult.OffsetX;
                            curFixture.PlaceProductOffsetY = vResult.OffsetY;
                          
                            flowStep = EGrrFlowStep.到治具放料位上方;
                        }
                        else
                        {
                            // The alarm text is filled with the fixture index. The step stays, so
                            // the photo is retaken after Retry.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.治具放料拍照失败).Transform(curFixture.Index);
                            Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                        }
                        break;
                    case EGrrFlowStep.到治具放料位上方:
                        // With exactly two idle nozzles, the to-test lookup is given the index of
                        // the nozzle last used for taking; otherwise any to-test nozzle is used.
                        if (NozzleManager.GetIdleNozzleCount() == 2)
                        {
                            curDumpNozzle = NozzleManager.GetToTestNozzle(curTakeNozzle.NozzleIndex);
                        }
                        else
                        {
                            curDumpNozzle = NozzleManager.GetToTestNozzle();//取待测吸嘴
                        }
                        
                        if (curDumpNozzle != null)
                        {
                            targetPosition = NozzleManager.GetNozzleToFixturePos(curFixture.Index, curDumpNozzle.NozzleIndex);
                            // The fixture photo's offsets shift the placing position on X and Y2.
                            targetPosition.X += vResult.OffsetX;
                            targetPosition.Y2 += vResult.OffsetY;

                            MessageQueue.Instance.Insert(String.Format("相机偏移X:{0},相机偏移y:{1}",vResult.OffsetX,vResult.OffsetY));
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到治具放料位上方,", targetPosition, GetClassName());

                                flowStep = EGrrFlowStep.等待到治具放料位上方;
                            }
                        }
                        break;
                    case EGrrFlowStep.等待到治具放料位上方:
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到治具放料位上方,", GetClassName());
                                flowStep = EGrrFlowStep.到治具放料位下方1;
                            }
                            else
                            {
                                flowStep = EGrrFlowStep.到治具放料位上方;
                            }
                        }
                        break;
                    case EGrrFlowStep.到治具放料位下方1:

                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(curFixture.Index, curDumpNozzle.NozzleIndex);

                        if (NozzleManager.Go(curDumpNozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + "到治具放料位下方1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到治具放料位下方1;
                        }
                        break;
                    case EGrrFlowStep.等待到治具放料位下方1:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curDumpNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到治具放料位下方1";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.到治具放料位下方2;
                        }
                        break;
                    case EGrrFlowStep.到治具放料位下方2:

                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(curFixture.Index, curDumpNozzle.NozzleIndex);

                        if (NozzleManager.Go(curDumpNozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + "到治具放料位下方2";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到治具放料位下方2;
                        }
                        break;
                    case EGrrFlowStep.等待到治具放料位下方2:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curDumpNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到治具放料位下方2";
                            MessageQueue.Instance.Insert(logInfo);

                            if (GlobalVar.RunSpace)
                            {
                                flowStep = EGrrFlowStep.治具放料完成后抬起;
                            }
                            else
                            {
                                // The press cylinder clamps the part first. Suction is then cut,
                                // and a short blow-off pulse is opened and closed to free the part
                                // from the nozzle.
                                curFixture.ColletOn(GetClassName());//下压气缸按下
                                curDumpNozzle.VacSuction(EIoOperate.Close, GetClassName());

                                curDumpNozzle.VacBreak(EIoOperate.Open, GetClassName());
                                curDumpNozzle.VacBreak(EIoOperate.Close, GetClassName());

                                flowStep = EGrrFlowStep.治具放料完成后抬起;
                            }
                        }
                        break;
                    case EGrrFlowStep.治具放料完成后抬起:
                        if (NozzleManager.GotoSafePos(curDumpNozzle.NozzleIndex))
                        {
                            logInfo = GetClassName() + "治具放料完成后抬起";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待治具放料完成后抬起;
                        }
                        break;
                    case EGrrFlowStep.等待治具放料完成后抬起:
                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curDumpNozzle.NozzleIndex) }))
                        {
                            logInfo = String.Format("{0}放料完成已抬起,吸嘴:{1}把产品SN: {2} 放入治具:{3}", GetClassName(), curDumpNozzle.NozzleIndex, curDumpNozzle.Product.SN, curFixture.Index);
                            MessageQueue.Instance.Insert(logInfo);

                            // The fixture takes over the product and starts its test. Clearing the
                            // nozzle frees it, and the rotation advances to the next fixture.
                            curFixture.Product = curDumpNozzle.Product;
                            curFixture.StartTest("");//开始测试
                            curDumpNozzle.Clear();//吸嘴托盘位置也清空
                            GotoNextFixture();

                            // Picking resumes only when tray parts remain and every nozzle is
                            // idle. Otherwise fixture exchange continues.
                            if (takedNum < GlobalVar.GrrProductNum  && NozzleManager.GetIdleNozzleCount() == 4)
                            {
                                flowStep = EGrrFlowStep.判断是否需要从料仓取料;
                            }
                            else
                            {
                                flowStep = EGrrFlowStep.等待治具测试完成换料;
                            }
                            
                        }
                        break;
                    case EGrrFlowStep.判断是否需要放料到料仓:
                        // Unloaded nozzles are handled one at a time: each trip to the tray
                        // returns here to look for the next one.
                        Nozzle nozzle = NozzleManager.GetToUnloadNozzle();
                        if (nozzle !=null)
                        {
                            flowStep = EGrrFlowStep.到料仓放料位上方;
                        }
                        else
                        {
                            List<TestFixture> haveProductFixtures= TestFixtureManager.Instance.GetHaveProductFixtureList();
                            // Fixtures still holding products must be emptied before the run can
                            // end.
                            if (haveProductFixtures!=null && haveProductFixtures.Count>0)//或者去下去还有产品
                            {
                                flowStep = EGrrFlowStep.等待治具测试完成换料;
                            }
                            else if (takedNum < GlobalVar.GrrProductNum)
                            {
                                // Parts still wait in the Grr tray, so picking resumes.
                                flowStep = EGrrFlowStep.判断是否需要从料仓取料;
                            }
                            else
                            {
                                // The run is finished only when every part has been taken, no
                                // nozzle holds a part to unload and no fixture holds a product.
                                // Reset clears the counters and the virtual barcode state so the
                                // next start begins again.
                                DischargeModuleGoSafePosFlow.Instance.GoSafePostion();
                                Seldanor.Framework.Msg.ShowInfo("Grr test finished!",MessageBoxButtons.OK);
                                flowStep = EGrrFlowStep.等待启动;
                                Reset();
                                // Setting every slot back to Empty makes all parts pickable again
                                // on the next start, including those marked Ok on return.
                                GlobalTray.GrrTray.ChangeStatus(ESlotStatus.Empty);
                                Ops.Stop(false);
                            }
                        }                  
                        break;
                    case EGrrFlowStep.到料仓放料位上方:
                        // The target slot is the one recorded in `FromSlotIndex` at pick time, so
                        // each part goes back to where it came from.
                        curDumpNozzle = NozzleManager.GetToUnloadNozzle();
                        if (curDumpNozzle!=null)
                        {
                            curDumpSlot = GlobalTray.GrrTray.GetSlot(curDumpNozzle.Product.FromSlotIndex);
                            if (curDumpSlot!=null)
                            {
                                // No vision offset is added on return; the nozzle goes to the
                                // nominal slot position.
                                targetPosition = NozzleManager.GetToTraySlot(ETrayType.Grr,curDumpSlot.Index, curDumpNozzle.NozzleIndex);
                                if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到料仓放料位上方,", targetPosition, GetClassName());

                                    flowStep = EGrrFlowStep.等待到料仓放料位上方;
                                }
                            }
                            else
                            {
                                // When the recorded slot is not found, the tray statuses are all
                                // set to HasProduct and the step repeats.
                                GlobalTray.GrrTray.ChangeStatus(ESlotStatus.HasProduct);
                            }                          
                        }
                        break;
                    case EGrrFlowStep.等待到料仓放料位上方:
                        if (Ops.IsStop(new string[] { "LoadX", "LoadY1", "LoadY2" }))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (Common.AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓放料位上方,", GetClassName());
                                flowStep = EGrrFlowStep.到料仓放料位下方;
                            }
                            else {
                                flowStep = EGrrFlowStep.到料仓放料位上方;
                            }
                        }
                        break;
                    case EGrrFlowStep.到料仓放料位下方:
                        targetPosition.NozzleZ = NozzleManager.GetNozzleToTrayTakeProductPos(ETrayType.Grr, curDumpNozzle.NozzleIndex);
                        if (NozzleManager.Go(curDumpNozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + "到料仓放料位下方";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待到料仓放料位下方;
                        }
                        break;
                    case EGrrFlowStep.等待到料仓放料位下方:

                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curDumpNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "已运动到料仓放料位下方";
                            MessageQueue.Instance.Insert(logInfo);

                            if (GlobalVar.RunSpace)
                            {
                                flowStep = EGrrFlowStep.料仓放料完成抬起;
                            }
                            else
                            {
                                // Suction is cut and a blow-off pulse is given before the lift,
                                // the same release order used at the fixture.
                                curDumpNozzle.VacSuction(EIoOperate.Close, GetClassName());//关闭真空
                                curDumpNozzle.VacBreak(EIoOperate.Open, GetClassName());
                                curDumpNozzle.VacBreak(EIoOperate.Close, GetClassName());
                                flowStep = EGrrFlowStep.料仓放料完成抬起;
                            }
                        }
                        break;
                    case EGrrFlowStep.料仓放料完成抬起:
                        if (NozzleManager.GotoSafePos(curDumpNozzle.NozzleIndex))
                        {
                            logInfo = GetClassName() + "料仓放料完成抬起";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.等待料仓放料完成抬起;
                        }
                        break;
                    case EGrrFlowStep.等待料仓放料完成抬起:
                        if (Ops.IsStop(new string[] { string.Format("NozzleZ{0}", curDumpNozzle.NozzleIndex) }))
                        {
                            logInfo = GetClassName() + "料仓放料完成已抬起";
                            MessageQueue.Instance.Insert(logInfo);
                            flowStep = EGrrFlowStep.料仓放料完成粘料检测;
                        }
                        break;
                    case EGrrFlowStep.料仓放料完成粘料检测://粘料检测
                        // The nozzle must report no product after lifting. If it still senses one,
                        // the step repeats and the part is not recorded as returned.
                        if (!curDumpNozzle.HasProduct() || GlobalVar.RunSpace)
                        {
                            logInfo = String.Format("{0}料仓放料完成,吸嘴 {1} 把产品SN {2} 放入料仓穴位 {3}", GetClassName(), curDumpNozzle.NozzleIndex, curDumpNozzle.Product.SN, curDumpSlot.Index);
                            MessageQueue.Instance.Insert(logInfo);
                            // Marks the slot as holding a tested part, a status the pick search
                            // does not look for, so a returned part is not picked again if picking
                            // resumes; the finish sets the tray back for the next run.
                            GlobalTray.GrrTray.ChangeStatus(curDumpSlot.Index, ESlotStatus.Ok);
                            // With the nozzle cleared, the decision step looks for the next nozzle
                            // to unload, or ends the run.
                            curDumpNozzle.Clear();//吸嘴托盘放入料仓，没有产品了
                            flowStep = EGrrFlowStep.判断是否需要放料到料仓;
                        }
                       
                        break;
                }
                // A 5 ms pause between passes keeps the polling loop from spinning at full speed.
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        public void Start()
        {
            // Only the gate flag is cleared; the loop continues from whatever `flowStep` it was
            // on.
            stop = false;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // The flag is read at the top of the loop, so the step in progress completes, and
            // motion already commanded is not halted here.
            stop = true;
        }

        /// <summary>
        /// 获取类名
        /// </summary>
        /// <returns></returns>
        private string GetClassName()
        {
            return "GrrFlow-";
        }

        /// <summary>
        /// Returns a height offset that alternates sign and grows every two fetches. 0 gives 0, 1
        /// gives -0.1, 2 gives 0.1, 3 gives -0.2 and 4 gives 0.2.
        /// </summary>
        private double GetVacOffsetHeight(int fetchNum)
        {
            if (fetchNum == 0) return 0;
            int upNum = 0;
            // The low bit gives the parity: odd counts get a negative value and even counts a
            // positive one.
            int andNum = fetchNum & 1;
            double vacOffsetHeight = 0;

            if (andNum == 1)
            {
                // For odd counts the step count is rounded up; for example, fetchNum 5 gives upNum
                // 3 and an offset of -0.3.
                upNum = fetchNum / 2 + 1;
                vacOffsetHeight = -0.1 * upNum; //计算负补偿值
            }
            else if (andNum == 0)
            {
                upNum = fetchNum / 2;
                vacOffsetHeight = 0.1 * upNum; //计算正补偿值
            }
            return vacOffsetHeight;
        }

        /// <summary>
        /// 获取当前运行步骤
        /// </summary>
        /// <returns></returns>
        public string GetCurStep()
        {
            // Exposes the step name as its enum text, which is the Chinese step label.
            return this.flowStep.ToString();
        }

        /// <summary>
        /// 虚拟轴休眠
        /// </summary>
        public void VirtualAxisSleep()
        {
            // Sleeps for the configured virtual move time only when axes are virtual; otherwise it
            // returns at once.
            if (GlobalVar.VirtualAxis)
            {
                Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
            }
        }

        void GotoNextFixture()
        {
            // The index wraps around the enabled list; for example, with two fixtures it goes 0,
            // 1, 0, and the list must not be empty.
            lastFixtureIndex = (lastFixtureIndex + 1) % needGrrFixtureList.Count;
        }
    }
}
