/*
 * Drives GRR and AUDIT runs end to end from the operator's start press and checks what they leave
 * behind. Grr builds a homed Handler carrying the run's parameters. TestCounts waits until every
 * enabled fixture is IDLE and then reads each TotalCount. Each run test takes counts before and
 * after, so only its own tests are measured. Runs end by answering the finish message box. The
 * last test calls StockTakeFlow's Take directly and samples the nozzle's Z position on a second
 * thread.
 */
using System;
using System.Linq;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.Vision;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// The GRR and AUDIT runs (GrrFlow) from the home page's start button: parts are taken from
    /// the Grr tray, tested by the simulated testers and put back, until "Grr test finished!".
    /// </summary>
    public class GrrRunTests
    {
        private const string Finished = "Grr test finished!";

        [Fact]
        public void GrrRunTestsEachPartInEveryEnabledFixtureAndPutsItBack()
        {
            // Fixture counts only grow over the program's life, so each run test subtracts this
            // snapshot from the counts read after the run.
            int[] before = TestCounts();
            using (Grr("GRR", products: 2))
            {
                Operator.Press("btnStart");
                // A nozzle that takes a part is shown holding it.
                Assert.True(TheProgram.WaitFor(() => GlobalTray.NozzleTray.Slots.Any(s => s.Status == ESlotStatus.HasProduct), 60));

                // The finish message box is answered inside the using block, before the handler is
                // disposed.
                Assert.Equal(Finished, Ui.AnswerMessageBox("OK", 120));
            }

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Stop, 10));
            // GrrTestNum 1: each part once in each fixture; TC6 is switched off (TheProgram).
            Assert.Equal(new[] { 2, 2, 2, 2, 2, 0 }, TestCounts().Zip(before, (a, b) => a - b));
            // Four idle nozzles, no part in any fixture and both used slots Empty show the run
            // returned every part. The slots read Empty rather than Ok because the finish resets
            // the tray.
            Assert.Equal(4, NozzleManager.GetIdleNozzleCount());
            Assert.All(Operator.Fixtures, f => Assert.Null(f.Product));
            Assert.Equal(ESlotStatus.Empty, GlobalTray.GrrTray.GetSlot(1).Status);
            Assert.Equal(ESlotStatus.Empty, GlobalTray.GrrTray.GetSlot(2).Status);
        }

        [Fact]
        public void GrrRunOfMorePartsThanFitInFlightTestsEachPartOnceInEveryFixture()
        {
            int[] before = TestCounts();
            using (Grr("GRR", products: 7))
            {
                Operator.Press("btnStart");

                // A part put back is marked tested and not picked again; the finish marks the
                // tray for the next run.
                Assert.True(TheProgram.WaitFor(() => GlobalTray.GrrTray.Slots.Take(7).All(s => s.Status == ESlotStatus.Ok), 240), Operator.State());
                // All seven slots must reach Ok before the finish message is answered, so the
                // finish comes after the last part is back.
                Assert.Equal(Finished, Ui.AnswerMessageBox("OK", 30));
            }

            // With seven parts, each of the five enabled fixtures tested every part once, the same
            // one-per-fixture rule as with two parts.
            Assert.Equal(new[] { 7, 7, 7, 7, 7, 0 }, TestCounts().Zip(before, (a, b) => a - b));
            // Range(1, 8) covers slots 1 to 8: the seven used slots are reset from Ok, and slot 8,
            // past GrrProductNum, was never used.
            Assert.All(Enumerable.Range(1, 8), i => Assert.Equal(ESlotStatus.Empty, GlobalTray.GrrTray.GetSlot(i).Status));
        }

        [Fact]
        public void AuditAsksTheOperatorForAnUnreadableBarcodeAndTestsThePartOnceUnderTheTypedSn()
        {
            int[] before = TestCounts();
            // grabs counts the SingleScanBarcode requests answered by the played scene.
            int grabs = 0;
            // Handler is built with vision false, and the two PlayedVision scenes that follow give
            // the replies for the barcode scan and the fixture dump. The scan lambda counts each
            // "M" request and answers each with the same reply; other requests get null.
            using (Grr("AUDIT", products: 1, vision: false))
            using (new PlayedVision((int)EVisionScene.SingleScanBarcode, c => c == "M" && ++grabs > 0 ? "M,-1,,0,0;" : null))
            using (new PlayedVision((int)EVisionScene.FixtureDumpProduct, c => "M,0,0,0;"))
            {
                Operator.Press("btnStart");
                // Cancel takes the picture again and asks again.
                Assert.True(TheProgram.Answer<GrrScanFailFrm>("btnCancel", 60));
                var asked = Ui.WaitForForm<GrrScanFailFrm>();
                // Two grabs means the first picture and the one retaken after Cancel. Both got the
                // same reply, so the form was shown again.
                Assert.Equal(2, grabs);
                // The SN is typed on the UI thread before OK is answered.
                TheProgram.Invoke(() => Ui.Find<System.Windows.Forms.TextBox>(asked, "txtSN").Text = "MANUAL-SN-7");
                Assert.True(TheProgram.Answer<GrrScanFailFrm>("btnOK"));

                Assert.True(TheProgram.WaitFor(() => Operator.Fixtures.Any(f => f.Product?.SN == "MANUAL-SN-7"), 60), Operator.State());
                Assert.Equal(Finished, Ui.AnswerMessageBox("OK", 60));
            }

            // AUDIT tests the part once in total, so the per-fixture differences sum to 1, unlike
            // GRR's once per fixture.
            Assert.Equal(1, TestCounts().Zip(before, (a, b) => a - b).Sum());
        }

        [Fact]
        public void APartLostAfterThePickRaisesTheGrrPickAlarmAndRetryPicksItAgain()
        {
            using (var handler = Grr("AUDIT", products: 1))
            {
                // PartsSlip is set before the start so the first pick fails and raises GRR取料失败报警.
                // It is cleared before Retry so the second pick holds.
                handler.PartsSlip = true;
                Operator.Press("btnStart");
                Assert.True(TheProgram.WaitFor(() => Operator.Dialog(AlarmCollection.Get(AlarmConstID.GRR取料失败报警).CN) != null, 60), Operator.State());

                handler.PartsSlip = false;
                Operator.Answer(AlarmCollection.Get(AlarmConstID.GRR取料失败报警).CN, "btnRetry");
                Assert.Equal(Finished, Ui.AnswerMessageBox("OK", 60));
            }

            // After the retried pick, the single part was tested and returned, and the finish
            // reset slot 1 to Empty.
            Assert.Equal(ESlotStatus.Empty, GlobalTray.GrrTray.GetSlot(1).Status);
        }

        [Fact]
        public void ATakeFromTheGrrTrayGoesDownToTheGrrHeightAndEmptiesTheGrrSlot()
        {
            TheProgram.EnsureHomed();
            var nozzle = NozzleManager.GetNozzle(1);
            var inputStatus = GlobalTray.InputTray.GetSlot(1).Status;
            GlobalTray.GrrTray.ChangeStatus(1, ESlotStatus.HasProduct);
            OneGrabSixteenManager.Instance.ParseResult(string.Join("#", Enumerable.Repeat("M,0,GRR-1,0,0", 16)), 1);
            double deepest = 0;
            bool taking = true;
            // The sampler keeps the largest NozzleZ1 position read during the take, polling about
            // once a millisecond until taking is cleared.
            var sampler = new System.Threading.Thread(() => { while (taking) { deepest = Math.Max(deepest, Ops.GetCurPosition("NozzleZ1")); System.Threading.Thread.Sleep(1); } });
            // The Grr and input take heights are given different values, 4.5 and 2, so the largest
            // position reached tells which tray's height the take used.
            using (new Parameters().Set("GrrTrayTakeProductZ", "4.5").Set("InputTrayTakeProductZ", "2"))
            {
                IoManager.Instance.SetIn("吸料真空1检测", 1);
                sampler.Start();
                try
                {
                    // Take runs on the test thread and has returned before the assertion reads
                    // deepest.
                    Flow.SubFlow.StockTakeFlow.Instance.Take(ETrayType.Grr, 1, 1);

                    // Exact equality: the largest sampled position must match the Grr slot 1 take
                    // position computed by NozzleManager.
                    Assert.Equal(NozzleManager.GetNozzleToTrayTakeProductPos(ETrayType.Grr, 1), deepest);
                }
                finally
                {
                    // Clearing taking and joining the sampler stop the polling thread before the
                    // vacuum input and the nozzle are reset, whether or not Take threw.
                    taking = false;
                    sampler.Join();
                    IoManager.Instance.SetIn("吸料真空1检测", 0);
                    nozzle.VacSuction(EIoOperate.Close, "test");
                    nozzle.Clear();
                }
            }

            Assert.Equal(ESlotStatus.Empty, GlobalTray.GrrTray.GetSlot(1).Status);
            // The input tray's slot 1 is left as it was, so the take changed only the Grr slot.
            Assert.Equal(inputStatus, GlobalTray.InputTray.GetSlot(1).Status);
        }

        /// <summary>The machine homed for a GRR or AUDIT run of the given parts, each tested once.</summary>
        private static Handler Grr(string mode, int products, bool vision = true)
        {
            TheProgram.EnsureHomed();
            // No parts in the input tray, full yield and zero test time; the parts come from the
            // Grr tray instead.
            var handler = new Handler(productsInInputTray: 0, yieldPercent: 100, testSeconds: 0, vision: vision);
            // GrrTestNum 1 makes a single pass, which the counts asserted by the run tests depend
            // on.
            handler.Parameters.Set("TestMode", mode).Set("GrrProductNum", products.ToString()).Set("GrrTestNum", "1");
            return handler;
        }

        /// <summary>Tests counted by each fixture, read once every enabled fixture is IDLE again (a
        /// fixture counts a result before it turns IDLE).</summary>
        private static int[] TestCounts()
        {
            _ = TheProgram.Home; // the fixtures are the started program's
            // Waiting for IDLE first makes the counts complete, since a fixture counts its result
            // before turning IDLE. Operator.State() is the failure message if the wait runs out.
            Assert.True(TheProgram.WaitFor(() => TestFixtureManager.Instance.GetEnableFixtureList().All(f => f.Status == ETestFixtureStatus.IDLE), 60),
                Operator.State());
            // One count per fixture, in the order of Operator.Fixtures; the run tests expect six.
            return Operator.Fixtures.Select(f => f.TotalCount).ToArray();
        }
    }
}
