/*
 * Checks how the machine answers stop, emergency-stop, door and panel inputs, idle or running, and
 * that a flow keeps running after a step that throws. Inputs are forced through IoManager.SetIn. A
 * test that changes an input sets it back in finally, so later tests see it released. The
 * constructor reads TheProgram.Home so that every test runs against the started program. The
 * machine state is read from MachineManage and the flow step from DischargeFlow.
 */
using System.Linq;
using System.Threading;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.Motion;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    public class SafetyTests
    {
        public SafetyTests()
        {
            _ = TheProgram.Home;
        }

        [Fact]
        public void StopOnTheHomePageHoldsTheRunUntilStartIsPressedAgain()
        {
            TheProgram.EnsureHomed();
            using (new Handler(productsInInputTray: 1, yieldPercent: 100, testSeconds: 2))
            {
                Operator.StartAndEndInputAtTheFirstEmptySlot();
                TestFixture fixture = null;
                // The run is caught at step 等待治具测试完成换料 with a fixture testing the product; that
                // fixture is kept for the later checks.
                Assert.True(TheProgram.WaitFor(() => DischargeFlow.Instance.GetCurStep() == "等待治具测试完成换料"
                    && (fixture = Operator.Fixtures.FirstOrDefault(f => f.Product != null && f.Status == ETestFixtureStatus.Testing)) != null, 60), Operator.State());

                Operator.Press("btnStop");

                Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Stop, 5));
                // The test ends while the machine stands; the product stays in the fixture.
                Assert.True(TheProgram.WaitFor(() => fixture.Status == ETestFixtureStatus.IDLE && fixture.Result == "PASS", 10), Operator.State());
                // A second after the test ends, the flow is still at the same step and the fixture
                // still holds the product, so a stopped machine does not unload.
                Thread.Sleep(1000);
                Assert.Equal("等待治具测试完成换料", DischargeFlow.Instance.GetCurStep());
                Assert.NotNull(fixture.Product);

                // Pressing start again resumes the run, which must end with the fixture empty and
                // exactly one OK tray slot holding the product.
                Operator.Press("btnStart");

                Assert.True(Operator.WaitForRunEnd(), Operator.State());
                Assert.Null(fixture.Product);
                Assert.Equal(1, GlobalTray.OkTary.Slots.Count(s => s.Status == Seldanor.Controls.ESlotStatus.HasProduct));
            }
        }

        [Fact]
        public void EnvironmentCheckShowsThePartsLeftAndChecksAgainOnRetry()
        {
            // The input 周转2号吸嘴真空吸检测 is set to 1 so Check finds a part. Check runs on a task
            // because it waits on the operator's dialog.
            IoManager.Instance.SetIn("周转2号吸嘴真空吸检测", 1);
            var check = System.Threading.Tasks.Task.Run(() => WorkEnvironment.Instance.Check());
            try
            {
                Assert.True(TheProgram.WaitFor(() => Operator.Dialog("turnover nozzle 2 has product", "btnRetry") != null, 10));
            }
            finally
            {
                // The input is cleared before Retry, so the second check finds nothing and Check
                // returns within the 10-second wait.
                IoManager.Instance.SetIn("周转2号吸嘴真空吸检测", 0);
            }
            Operator.Answer("turnover nozzle 2 has product", "btnRetry");

            Assert.True(check.Wait(10000));
        }

        [Fact]
        public void EmergencyStopOnTheHomePageDisablesTheAxesAndResetHomesTheMachineBackIntoService()
        {
            TheProgram.EnsureHomed();

            Operator.Press("btnEStop");

            // The panel button only trips the stop; the e-stop inputs read released, so it is left
            // at once for NotHomed.
            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.NotHomed, 5));
            // After the panel e-stop, a StockZ2 move is refused with NotEnabled; after reset and
            // homing, the same move returns Success.
            Assert.Equal(ErrorCode.NotEnabled, AxisControl.StockZ2.MovePos(5, GlobalVar.WholeSpeed));

            Operator.Press("btnReset");

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Homed, 60));
            Assert.Equal(ErrorCode.Success, AxisControl.StockZ2.MovePos(5, GlobalVar.WholeSpeed));
        }

        [Fact]
        public void EmergencyStopInputsHoldTheEStopUntilBothAreReleased()
        {
            TheProgram.EnsureHomed();
            try
            {
                // Either e-stop input going to 0 is enough to reach EStop.
                IoManager.Instance.SetIn("后急停", 0);
                Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.EStop, 5));
                // The second input is tripped before the first is released, so one stays pressed
                // throughout and the state must still be EStop half a second later.
                IoManager.Instance.SetIn("前急停", 0);
                IoManager.Instance.SetIn("后急停", 1);
                Thread.Sleep(500);
                Assert.Equal(EMachineStatus.EStop, MachineManage.Instance.MachineStatus);

                // With both inputs released, the machine leaves EStop for NotHomed, and reset
                // homes it.
                IoManager.Instance.SetIn("前急停", 1);

                Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.NotHomed, 5));
                Operator.Press("btnReset");
                Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Homed, 60));
            }
            finally
            {
                IoManager.Instance.SetIn("前急停", 1);
                IoManager.Instance.SetIn("后急停", 1);
            }
        }

        [Fact]
        public void OpeningTheDoorStopsTheMachineAndShowsItsAlarmUntilTheDoorIsClosed()
        {
            TheProgram.EnsureHomed();
            string alarm = AlarmCollection.Get(AlarmConstID.安全门禁).CN;
            try
            {
                // The run is started and held at its LOT question, with the machine Working.
                Operator.Press("btnStart");
                Assert.True(TheProgram.WaitFor(() => Operator.Dialog("LOT") != null, 10), Operator.State());
                Assert.Equal(EMachineStatus.Working, MachineManage.Instance.MachineStatus);

                // Opening the door input 门禁 while Working must show its alarm and stop the
                // machine.
                IoManager.Instance.SetIn("门禁", 0);

                Assert.True(TheProgram.WaitFor(() => Operator.Dialog(alarm) != null, 5), Operator.State());
                Assert.Equal(EMachineStatus.Stop, MachineManage.Instance.MachineStatus);

                IoManager.Instance.SetIn("门禁", 1);

                // Closing the door removes the alarm, while the LOT question stays open.
                Assert.True(TheProgram.WaitFor(() => Operator.Dialog(alarm) == null, 5), Operator.State());
                // The stopped flow does not ask again once the lot question is answered.
                Operator.Answer("LOT", "btnCancel");
                Thread.Sleep(1000);
                Assert.Null(Operator.Dialog("LOT"));
                // The flow is back at 等待启动 with the machine still stopped.
                Assert.Equal("等待启动", DischargeFlow.Instance.GetCurStep());
                Assert.Equal(EMachineStatus.Stop, MachineManage.Instance.MachineStatus);
            }
            finally
            {
                IoManager.Instance.SetIn("门禁", 1);
                // A LOT question is answered only if one is still open, so finally works whether
                // or not the test reached its own answer.
                var lot = Operator.Dialog("LOT", "btnCancel");
                if (lot != null) Operator.Answer("LOT", "btnCancel");
            }
        }

        [Fact]
        public void TheDoorAlarmClosedByTheOperatorShowsAgainWhenTheDoorOpensAgain()
        {
            TheProgram.EnsureHomed();
            string alarm = AlarmCollection.Get(AlarmConstID.安全门禁).CN;
            try
            {
                IoManager.Instance.SetIn("门禁", 0);
                FrmDialog dialog = null;
                Assert.True(TheProgram.WaitFor(() => (dialog = Operator.Dialog(alarm)) != null, 5), Operator.State());
                // The operator closes the alarm while the door is still open. The door is then
                // closed and, after 1.5 seconds, opened again, which must show the alarm anew.
                dialog.Invoke(new System.Action(dialog.Close));
                IoManager.Instance.SetIn("门禁", 1);
                Thread.Sleep(1500);

                IoManager.Instance.SetIn("门禁", 0);

                Assert.True(TheProgram.WaitFor(() => Operator.Dialog(alarm) != null, 5), Operator.State());
            }
            finally
            {
                IoManager.Instance.SetIn("门禁", 1);
                // Waits for the alarm to go after the door closes, so the next test starts without
                // it.
                TheProgram.WaitFor(() => Operator.Dialog(alarm) == null, 5);
            }
        }

        [Theory]
        [InlineData("跳过")]
        [InlineData("重试")]
        public void APanelButtonWithoutAnActionIsReleasedAndTheMonitorWatchesThePanelAgain(string input)
        {
            // Reading Instance makes the monitor exist before the input is pulsed.
            _ = MonitorSystemButton.Instance;
            // Each panel input is held at 1 for half a second and released. The monitor must
            // return to its Monitoring step, which is also the failure message.
            IoManager.Instance.SetIn(input, 1);
            Thread.Sleep(500);
            IoManager.Instance.SetIn(input, 0);

            Assert.True(TheProgram.WaitFor(() => MonitorSystemButton.Instance.GetStep() == "Monitoring", 5), MonitorSystemButton.Instance.GetStep());
        }

        [Fact]
        public void AFlowStepThatThrowsLeavesTheFlowRunningItsSteps()
        {
            var flow = new FailingOnceFlow();
            flow.Start();

            // More than one run shows Run was called again after the first call threw, and the
            // flow must still be running.
            Assert.True(TheProgram.WaitFor(() => flow.Runs > 1, 5));
            Assert.True(flow.IsRunning());
            flow.Quit();
        }

        /// <summary>
        /// A flow whose Run counts every call and throws on the first call only.
        /// </summary>
        private sealed class FailingOnceFlow : BaseFlow
        {
            public volatile int Runs;

            public override void Run()
            {
                // Runs++ counts the call; comparing its old value with 0 makes only the first call
                // throw.
                if (Runs++ == 0) throw new System.InvalidOperationException("axis move failed");
            }
        }
    }
}
