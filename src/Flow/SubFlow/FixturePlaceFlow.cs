/*
 * Places the product held by one nozzle into a test fixture and starts that fixture's test. Place
 * runs a step machine on the calling thread. It moves the gantry to the fixture's camera position,
 * locates with the up camera, and moves the nozzle over the fixture corrected by the vision
 * offset. It then lowers nozzle Z in two moves, switches the collet and vacuum, lifts to the safe
 * height and hands the product data to the fixture. The vision offset is also stored on the
 * fixture, where FixtureTakeFlow adds it to its pickup position. While the machine status is Stop
 * the loop only sleeps and keeps its step, and an overlapping call returns at once through the
 * finished flag.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{

    using Seldanor.Framework;
    using Seldanor.MotionPlat.Commom;
    using Seldanor.MotionPlat.Entitys;
    using Seldanor.MotionPlat.Flow.Common;
    using Seldanor.MotionPlat.Vision;
    using System.Threading;

    public class FixturePlaceFlow
    {
        #region Field

        private static FixturePlaceFlow instance = null;
        /// <summary>
        /// Holds the last vision result. It is written by the camera step, read by the over-fixture
        /// move step to shift the target, and set to null in dry-run so it adds no offset.
        /// </summary>
        private VisionResult vr = null;
        private bool finished = true;
        /// <summary>
        /// Read by GetCurStep, so other code can show how far a running Place has got.
        /// </summary>
        private EFixturePlaceFlowStep flowStep = EFixturePlaceFlowStep.待触发;

        #endregion Field

        #region Constructor

        private FixturePlaceFlow() { }

        #endregion Constructor

        #region Properties

        public static FixturePlaceFlow Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FixturePlaceFlow();
                }
                return instance;
            }
        }

        #endregion Properties

        #region Method

        public string GetCurStep()
        {
            return this.flowStep.ToString();
        }

        /// <summary>
        /// 治具放料流程
        /// </summary>
        /// <param name="fixtureIndex">治具index</param>
        /// <param name="nozzleIndex">吸嘴index</param>
        public void Place(int fixtureIndex, int nozzleIndex, bool bTest = false)
        {
            if (this.finished)
            {
                this.finished = false;
            }
            else
            {
                return;
            }

            // Each call starts from the trigger step. The fixture and nozzle below are looked up
            // once per call from the given indexes.
            this.flowStep = EFixturePlaceFlowStep.待触发;
            string strMsg = string.Empty;
            TargetPosition targetPosition = new TargetPosition();
            TestFixture testFixture = TestFixtureManager.Instance.GetTestFixture(fixtureIndex);
            Nozzle nozzle = NozzleManager.GetNozzle(nozzleIndex);

            while (!this.finished)
            {
                // This check runs before the switch on every pass, so a stop freezes the flow at
                // its current step, and the flow resumes there once the status changes.
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                    continue;
                }

                switch (this.flowStep)
                {
                    case EFixturePlaceFlowStep.待触发:
                        this.flowStep = EFixturePlaceFlowStep.到治具拍照位;
                        break;

                    case EFixturePlaceFlowStep.到治具拍照位:
                        targetPosition = testFixture.GetGrabPos();
                        // A refused move leaves the step unchanged, so the move is issued again on
                        // the next pass.
                        if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                        {
                            AxisPosPrint.PrintXY1Y2TargetPos(string.Format("到治具{0}拍照位,", testFixture.Index), targetPosition, this.GetClassName());
                            this.flowStep = EFixturePlaceFlowStep.等待到治具拍照位;
                        }
                        break;

                    case EFixturePlaceFlowStep.等待到治具拍照位:
                        if (Ops.IsStop("LoadX", "LoadY1", "LoadY2"))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", this.GetClassName());
                            // If the axes stopped short of the target, the flow goes back and
                            // re-issues the move instead of taking a picture off position.
                            if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos(string.Format("已运动到治具{0}拍照位,", testFixture.Index), this.GetClassName());
                                this.flowStep = EFixturePlaceFlowStep.通知相机拍照;
                            }
                            else
                            {
                                this.flowStep = EFixturePlaceFlowStep.到治具拍照位;
                            }
                        }
                        break;

                    case EFixturePlaceFlowStep.通知相机拍照:
                        strMsg = this.GetClassName() + " 通知相机拍照";
                        MessageQueue.Instance.Insert(strMsg);
                        UpCameraHelper.Grab();
                        // Dry-run skips vision and clears vr and the fixture's offsets, so no
                        // offset from an earlier real run is added to the drop or pickup position.
                        if (GlobalVar.RunSpace)
                        {
                            this.vr = null;
                            testFixture.PlaceProductOffsetX = 0;
                            testFixture.PlaceProductOffsetY = 0;
                            this.flowStep = EFixturePlaceFlowStep.到治具放料位上方;
                            break;
                        }
                        // The fixture index goes into the request string as M, then the index,
                        // then a semicolon; fixture 2, for example, sends "M2;".
                        this.vr = VisionHelper.Grab(EVisionScene.FixtureDumpProduct, string.Format("M{0};", testFixture.Index));
                        if (this.vr != null && this.vr.Result)
                        {
                            // Stored on the fixture so that a later FixtureTakeFlow.Take adds the
                            // same X and Y2 correction when it picks the product up.
                            testFixture.PlaceProductOffsetX = this.vr.OffsetX;
                            testFixture.PlaceProductOffsetY = this.vr.OffsetY;
                            this.flowStep = EFixturePlaceFlowStep.到治具放料位上方;
                        }
                        else
                        {
                            // After the Retry dialog the step is unchanged, so the next pass takes
                            // a new picture; the flow does not move on until vision succeeds.
                            AlarmEntity alarmEntity = AlarmCollection.Get(AlarmConstID.治具放料定位失败).Transform(testFixture.Index);
                            if (alarmEntity != null)
                            {
                                Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到 治具放料定位失败", System.Windows.Forms.MessageBoxButtons.OK);
                            }
                        }
                        break;

                    case EFixturePlaceFlowStep.到治具放料位上方:
                        // With no nozzle the step never advances, and the loop keeps coming back
                        // here.
                        if (nozzle != null)
                        {

                            targetPosition = NozzleManager.GetNozzleToFixturePos(testFixture.Index, nozzle.NozzleIndex);
                            if (this.vr != null)
                            {
                                // The vision X offset is added to X and the Y offset to Y2, while
                                // Y1 stays as the position table gives it; for example, X 100.0
                                // with OffsetX 0.3 moves to 100.3.
                                targetPosition.X += this.vr.OffsetX;
                                targetPosition.Y2 += this.vr.OffsetY;
                                MessageQueue.Instance.Insert(string.Format("相机偏移X:{0},相机偏移y:{1}", this.vr.OffsetX, this.vr.OffsetY));
                            }
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos(string.Format("到治具{0}放料位上方", testFixture.Index), targetPosition, this.GetClassName());
                                this.flowStep = EFixturePlaceFlowStep.等待到治具放料位上方;
                            }
                        }

                        break;

                    case EFixturePlaceFlowStep.等待到治具放料位上方:
                        if (Ops.IsStop("LoadX", "LoadY1", "LoadY2"))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", this.GetClassName());
                            if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos(string.Format("已运动到治具{0}放料位上方,", testFixture.Index), this.GetClassName());
                                this.flowStep = EFixturePlaceFlowStep.到治具放料位下方1;
                            }
                            else
                            {
                                this.flowStep = EFixturePlaceFlowStep.到治具放料位上方;
                            }
                        }
                        break;

                    case EFixturePlaceFlowStep.到治具放料位下方1:
                        // Both lowering steps ask for the same fixture Z height; the second move
                        // is issued only after the Z axis has stopped from the first.
                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(testFixture.Index, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            strMsg = this.GetClassName() + string.Format("到治具{0}放料位下方1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixturePlaceFlowStep.等待到治具放料位下方1;
                        }
                        break;

                    case EFixturePlaceFlowStep.等待到治具放料位下方1:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            strMsg = this.GetClassName() + string.Format("已运动到治具{0}放料位下方1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixturePlaceFlowStep.到治具放料位下方2;
                        }
                        break;

                    case EFixturePlaceFlowStep.到治具放料位下方2:
                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(testFixture.Index, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            strMsg = this.GetClassName() + string.Format("到治具{0}放料位下方2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixturePlaceFlowStep.等待到治具放料位下方2;
                        }
                        break;

                    case EFixturePlaceFlowStep.等待到治具放料位下方2:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            // Waits 100 ms after the Z axis stops, before the collet and vacuum
                            // outputs are switched.
                            Thread.Sleep(100);
                            strMsg = this.GetClassName() + string.Format("已运动到治具{0}放料位下方2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            // Dry-run goes straight to lifting, so no collet or vacuum output is
                            // switched.
                            if (GlobalVar.RunSpace)
                            {
                                this.flowStep = EFixturePlaceFlowStep.治具放料完成后抬起;
                                break;
                            }
                            // The collet is switched on first and nozzle suction is closed after
                            // it; then the vacuum break is opened and closed again.
                            testFixture.ColletOn(this.GetClassName());
                            nozzle.VacSuction(EIoOperate.Close, this.GetClassName());
                            nozzle.VacBreak(EIoOperate.Open, this.GetClassName());
                            nozzle.VacBreak(EIoOperate.Close, this.GetClassName());
                            this.flowStep = EFixturePlaceFlowStep.治具放料完成后抬起;

                        }
                        break;

                    case EFixturePlaceFlowStep.治具放料完成后抬起:
                        // A refused safe move leaves the step unchanged, so the lift is asked for
                        // again on the next pass.
                        if (NozzleManager.GotoSafePos(nozzle.NozzleIndex))
                        {
                            strMsg = string.Format("{0} 治具{1}放料完成后抬起", this.GetClassName(), testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixturePlaceFlowStep.等待治具放料完成后抬起;
                        }
                        break;

                    case EFixturePlaceFlowStep.等待治具放料完成后抬起:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {

                            // In test mode the flow ends without moving product data or starting a
                            // fixture test.
                            if (bTest)
                            {
                                this.finished = true;
                                this.flowStep = EFixturePlaceFlowStep.待触发;
                            }
                            else
                            {
                                strMsg = string.Format("{0} 治具{1}放料完成后抬起,吸嘴{2}把产品SN: {3} 放入治具{4}", this.GetClassName(), testFixture.Index, nozzle.NozzleIndex, nozzle.Product.SN, testFixture.Index);
                                MessageQueue.Instance.Insert(strMsg);
                                // The fixture gets the nozzle's product reference before
                                // nozzle.Clear is called, and StartTest is then called with an
                                // empty string.
                                testFixture.Product = nozzle.Product;
                                testFixture.StartTest("");
                                nozzle.Clear();

                                this.finished = true;
                                this.flowStep = EFixturePlaceFlowStep.待触发;
                            }
                        }
                        break;
                }
            }
        }

        private string GetClassName()
        {
            return "FixturePlaceFlow-";
        }
        #endregion Method

    }
}
