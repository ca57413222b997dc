/*
 * Picks a tested product out of a test fixture with a nozzle and routes it either to unloading or
 * to another test. Take runs a step machine on the calling thread. It chooses a nozzle and moves
 * the gantry over the fixture, corrected by the offset that FixturePlaceFlow stored on the
 * fixture. It then lowers Z in two moves, turns suction on and switches the collet off, lifts to
 * the safe height twice, checks vacuum and moves the product data from fixture to nozzle. Each
 * pass sleeps 5 ms, or 10 ms while the machine status is Stop, and a Stop holds the current step.
 * The finished flag makes the singleton ignore a call that overlaps a running one.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    using Seldanor.Framework;
    using Seldanor.MotionPlat.Commom;
    using Seldanor.MotionPlat.Entitys;
    using Seldanor.MotionPlat.Flow.Common;
    using System.Threading;

    /// <summary>
    /// 治具取料流程
    /// </summary>
    public class FixtureTakeFlow
    {
        private static FixtureTakeFlow instance = null;
        /// <summary>
        /// True while idle; Take returns at once if it is false.
        /// </summary>
        private bool finished = true;
        private EFixtureTakeFlowStep flowStep = EFixtureTakeFlowStep.待触发;


        public FixtureTakeFlow() { }


        public static FixtureTakeFlow Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FixtureTakeFlow();
                }
                return instance;
            }
        }


        /// <summary>
        /// Gives the enum name of the current step. After a run has ended it reads as the trigger
        /// step, since each ending resets it.
        /// </summary>
        public string GetCurStep()
        {
            return this.flowStep.ToString();
        }
        /// <summary>
        /// A nozzleIndex of -1 asks NozzleManager for an idle nozzle, and any other value selects
        /// that nozzle. With btest the flow ends after the vacuum check, without moving product
        /// data.
        /// </summary>
        public void Take(int fixtureIndex, int nozzleIndex = -1, bool btest = false)
        {
            if (this.finished)
            {
                this.finished = false;
            }
            else
            {
                return;
            }

            this.flowStep = EFixtureTakeFlowStep.待触发;
            string strMsg = string.Empty;
            TargetPosition targetPosition = new TargetPosition();
            TestFixture testFixture = TestFixtureManager.Instance.GetTestFixture(fixtureIndex);
            Nozzle nozzle = null;
            while (!this.finished)
            {
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                    continue;
                }
                switch (this.flowStep)
                {
                    case EFixtureTakeFlowStep.待触发:
                        this.flowStep = EFixtureTakeFlowStep.到治具取料位上方;
                        break;

                    case EFixtureTakeFlowStep.到治具取料位上方:
                        // The nozzle is chosen inside this step. If none is found or the move is
                        // refused, the step stays and the choice is made again on the next pass.
                        if (nozzleIndex == -1)
                        {
                            nozzle = NozzleManager.GetIdelNozzle();
                        }
                        else
                        {
                            nozzle = NozzleManager.GetNozzle(nozzleIndex);
                        }
                        if (nozzle != null)
                        {
                            targetPosition = NozzleManager.GetNozzleToFixturePos(testFixture.Index, nozzle.NozzleIndex);
                            // FixturePlaceFlow's vision step wrote these offsets for this fixture,
                            // or set them to zero in dry-run. A place offset of -0.2 in X, for
                            // example, shifts the pickup X by -0.2 as well.
                            targetPosition.X += testFixture.PlaceProductOffsetX;
                            targetPosition.Y2 += testFixture.PlaceProductOffsetY;
                            if (GroupAxisMove.XY1Y2MovePos(targetPosition, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos(string.Format("到治具{0}取料位上方", testFixture.Index), targetPosition, this.GetClassName());
                                this.flowStep = EFixtureTakeFlowStep.等待到治具取料位上方;
                            }
                        }

                        break;

                    case EFixtureTakeFlowStep.等待到治具取料位上方:
                        if (Ops.IsStop("LoadX", "LoadY1", "LoadY2"))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", this.GetClassName());
                            // A stop short of the target returns to the move step, which also
                            // chooses the nozzle again when nozzleIndex is -1.
                            if (AxisArrived.LoadXY1Y2IsArrived(targetPosition.X, targetPosition.Y1, targetPosition.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos(string.Format("已运动到治具{0}取料位上方,", testFixture.Index), this.GetClassName());
                                this.flowStep = EFixtureTakeFlowStep.到治具取料位下方1;
                            }
                            else
                            {
                                this.flowStep = EFixtureTakeFlowStep.到治具取料位上方;
                            }
                        }
                        break;

                    case EFixtureTakeFlowStep.到治具取料位下方1:
                        // Both lowering steps target the same fixture Z height; the second is
                        // issued only after the Z axis has stopped from the first.
                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(testFixture.Index, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            strMsg = this.GetClassName() + string.Format("到治具{0}取料位下方1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.等待到治具取料位下方1;
                        }
                        break;

                    case EFixtureTakeFlowStep.等待到治具取料位下方1:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            strMsg = this.GetClassName() + string.Format("已运动到治具{0}取料位下方1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.到治具取料位下方2;
                        }
                        break;

                    case EFixtureTakeFlowStep.到治具取料位下方2:
                        targetPosition.NozzleZ = NozzleManager.GetFixtureTakeProductPos(testFixture.Index, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, targetPosition.NozzleZ, GlobalVar.WholeSpeed))
                        {
                            strMsg = this.GetClassName() + string.Format("到治具{0}取料位下方2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.等待到治具取料位下方2;
                        }
                        break;

                    case EFixtureTakeFlowStep.等待到治具取料位下方2:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            // A 100 ms pause follows the Z stop, before any vacuum or collet
                            // output changes.
                            Thread.Sleep(100);
                            strMsg = this.GetClassName() + string.Format("已运动到治具{0}取料位下方2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            // Dry-run skips the outputs and goes straight to lifting.
                            if (GlobalVar.RunSpace)
                            {
                                this.flowStep = EFixtureTakeFlowStep.治具取料完成抬起1;
                                break;
                            }
                            // Suction is opened before the collet is switched off.
                            nozzle.VacSuction(EIoOperate.Open, this.GetClassName());
                            testFixture.ColletOff(this.GetClassName());
                            this.flowStep = EFixtureTakeFlowStep.治具取料完成抬起1;
                        }
                        break;



                    case EFixtureTakeFlowStep.治具取料完成抬起1:

                        // GotoSafePos is issued twice in a row, and each time the flow waits for
                        // the Z axis to stop.
                        if (NozzleManager.GotoSafePos(nozzle.NozzleIndex))
                        {
                            strMsg = this.GetClassName() + string.Format("治具{0}取料完成抬起1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.等待治具取料完成抬起1;
                        }

                        break;



                    case EFixtureTakeFlowStep.等待治具取料完成抬起1:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            strMsg = this.GetClassName() + string.Format("治具{0}取料完成已抬起1", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.治具取料完成抬起2;

                        }

                        break;

                    case EFixtureTakeFlowStep.治具取料完成抬起2:

                        if (NozzleManager.GotoSafePos(nozzle.NozzleIndex))
                        {
                            strMsg = this.GetClassName() + string.Format("治具{0}取料完成抬起2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.等待治具取料完成抬起2;
                        }
                        else
                        {
                            // The step stays here after the error box, so the safe move is tried
                            // again on the next pass.
                            Msg.ShowError(string.Format("轴NozzleZ{0}运动异常", nozzle.NozzleIndex), System.Windows.Forms.MessageBoxButtons.OK);
                        }

                        break;

                    case EFixtureTakeFlowStep.等待治具取料完成抬起2:
                        if (Ops.IsStop(string.Format("NozzleZ{0}", nozzle.NozzleIndex)))
                        {
                            strMsg = this.GetClassName() + string.Format("治具{0}取料完成已抬起2", testFixture.Index);
                            MessageQueue.Instance.Insert(strMsg);
                            this.flowStep = EFixtureTakeFlowStep.治具取料完成真空检测;
                        }
                        break;

                    case EFixtureTakeFlowStep.治具取料完成真空检测:
                        // Dry-run passes this check even when the nozzle reports no product.
                        if (nozzle.HasProduct()|| GlobalVar.RunSpace)
                        {

                            if (btest)
                            {
                                this.finished = true;
                                this.flowStep = EFixtureTakeFlowStep.待触发;
                            }
                            else
                            {
                                strMsg = string.Format("{0}治具{1}中产品SN:{2}被吸嘴{3}取出", this.GetClassName(), testFixture.Index, testFixture.Product.SN, nozzle.NozzleIndex);
                                MessageQueue.Instance.Insert(strMsg);
                                nozzle.Product = testFixture.Product;
                                // Result "PASS" gives ToUnload at any TestNum, and so does a
                                // non-PASS result with TestNum 3. A non-PASS result with TestNum 1
                                // or 2 gives ToTest.
                                if (testFixture.Product.Result == "PASS" || testFixture.Product.TestNum == 3)
                                {
                                    nozzle.Status = ENozzleStatus.ToUnload;
                                }
                                else
                                {
                                    nozzle.Status = ENozzleStatus.ToTest;
                                }
                                // By this point the nozzle already holds the product reference,
                                // which was taken above before the fixture is cleared.
                                testFixture.Clear();
                                // The nozzle-tray slot with the nozzle's index is set to HasProduct
                                // as the product data moves onto the nozzle.
                                GlobalTray.NozzleTray.ChangeStatus(nozzle.NozzleIndex, Controls.ESlotStatus.HasProduct);
                                this.finished = true;
                                this.flowStep = EFixtureTakeFlowStep.待触发;
                            }

                        }
                        else
                        {
                            // The step is not changed, so after the dialog the vacuum is checked
                            // again on the next pass.
                            Msgbox.ShowDialog(EButtonType.Recheck, string.Format("吸嘴{0}从治具{1}取料时真空检测异常，请处理", nozzle.NozzleIndex, testFixture.Index), "vac error");
                        }
                        break;


                }
                // Pauses between passes so the step machine does not poll the axes and inputs
                // without a break.
                Thread.Sleep(5);
            }
        }
        private string GetClassName()
        {
            return "FixtureTakeFlow-";
        }
    }
}
