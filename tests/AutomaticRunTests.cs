/*
 * Runs the program's automatic handling end to end and checks where products end up, how often the
 * fixtures tested them and how many results the daily summary file gained. Operator works the home
 * page as a person would, pressing panel buttons through their mouse handlers and clicking buttons
 * on dialogs found by their text. Handler plays the machine around the run from a background
 * thread: the vision process, stock beams, drawer buttons and nozzle vacuum sensors. Tests share
 * the singleton IO inputs, trays and fixtures, so each run sits in a using block whose Dispose
 * stops the machine and resets the inputs it set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.Flow.SubFlow;
using Seldanor.MotionPlat.Vision;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    public class AutomaticRunTests
    {
        public AutomaticRunTests()
        {
            // The property is read only for its side effect and the value is discarded, so
            // whatever its first read sets up is in place before any test body runs.
            _ = TheProgram.Home;
        }

        [Fact]
        public void AutomaticRunTakesAProductThroughAFixtureToTheOkTrayAndEndsAfterEndOfInput()
        {
            TheProgram.EnsureHomed();
            // Taken before the run because the summary file is per day and already holds earlier
            // tests' results; the last assertion counts only this run's additions.
            int results = Operator.SummaryResultCount();
            using (new Handler(productsInInputTray: 1, yieldPercent: 100))
            {
                // With one product, the sensor thread lets the first input-tray pick read a held
                // part and makes the next one read empty, which raises the end-of-input dialog
                // answered here.
                Operator.StartAndEndInputAtTheFirstEmptySlot();

                // State() is the failure message, so a timeout reports the machine status, flow
                // step, fixtures and open dialogs.
                Assert.True(Operator.WaitForRunEnd(), Operator.State());
            }

            Assert.False(GlobalVar.Clear);
            Assert.Equal(1, GlobalTray.OkTary.Slots.Count(s => s.Status == ESlotStatus.HasProduct));
            Assert.Equal(0, GlobalTray.NgTray.Slots.Count(s => s.Status == ESlotStatus.HasProduct));
            // Summed over all six fixtures, so the test does not depend on which fixture got the
            // product.
            Assert.Equal(1, Operator.Fixtures.Sum(f => f.TotalCount));
            Assert.Equal(1, Operator.Fixtures.Sum(f => f.PassCount));
            Assert.Equal(results + 1, Operator.SummaryResultCount());
        }

        [Fact]
        public void AProductFailingEveryTestIsTestedThreeTimesAndThenGoesToTheNgTray()
        {
            TheProgram.EnsureHomed();
            int results = Operator.SummaryResultCount();
            using (new Handler(productsInInputTray: 1, yieldPercent: 0))
            {
                Operator.StartAndEndInputAtTheFirstEmptySlot();

                Assert.True(Operator.WaitForRunEnd(), Operator.State());
            }

            Assert.Equal(1, GlobalTray.NgTray.Slots.Count(s => s.Status == ESlotStatus.HasProduct));
            Assert.Equal(0, GlobalTray.OkTary.Slots.Count(s => s.Status == ESlotStatus.HasProduct));
            // With yield 0 every test fails, and three tests are expected over the fixtures, with
            // three summary results, before the product goes to NG, whichever fixtures ran the
            // retests.
            Assert.Equal(3, Operator.Fixtures.Sum(f => f.TotalCount));
            Assert.Equal(0, Operator.Fixtures.Sum(f => f.PassCount));
            Assert.Equal(results + 3, Operator.SummaryResultCount());
        }

        [Fact]
        public void ANozzleThatTakesATestedProductFromAFixtureIsShownHoldingIt()
        {
            TheProgram.EnsureHomed();
            var nozzle = NozzleManager.GetNozzle(1);
            // No Handler runs here, so the product is put into fixture 1 directly and the vacuum
            // detection input is set by hand, letting the take see a held part.
            TestFixtureManager.Instance.GetTestFixture(1).Product = new TestProduct { SN = "TAKEN-1", Result = "PASS" };
            IoManager.Instance.SetIn("吸料真空1检测", 1);
            try
            {
                FixtureTakeFlow.Instance.Take(1, 1);

                Assert.Equal("TAKEN-1", nozzle.Product.SN);
                Assert.Equal(ESlotStatus.HasProduct, GlobalTray.NozzleTray.GetSlot(1).Status);
            }
            finally
            {
                // Resets the input, the vacuum and the nozzle's product so later tests start with
                // nozzle 1 empty.
                IoManager.Instance.SetIn("吸料真空1检测", 0);
                nozzle.VacSuction(EIoOperate.Close, "test");
                nozzle.Clear();
            }
        }

        [Theory]
        [InlineData(ETrayType.Input, 250)]
        [InlineData(ETrayType.Ok, 1)]
        public void ACameraPassOverSlotsTheTrayLacksAlarmsAndEnds(ETrayType trayType, int slotIndex)
        {
            // Grab waits on the 一拍十六 dialog, so it runs on another task while this thread answers
            // it; run inline it would block the test, and it must end within 5 s of the answer.
            var grab = System.Threading.Tasks.Task.Run(() => ProductLocationFlow.Instance.Grab(trayType, slotIndex));

            Operator.Answer("一拍十六", "btnOk", 10);
            Assert.True(grab.Wait(5000));
        }

        [Fact]
        public void ACameraPassThatThrowsLetsTheNextPassRun()
        {
            // The first grab must throw; the second must still answer and end within 5 s.
            Assert.ThrowsAny<Exception>(() => ProductLocationFlow.Instance.Grab(ETrayType.Input, 300));

            var grab = System.Threading.Tasks.Task.Run(() => ProductLocationFlow.Instance.Grab(ETrayType.Ok, 1));
            Operator.Answer("一拍十六", "btnOk", 10);
            Assert.True(grab.Wait(5000));
        }

        [Fact]
        public void ATakeFromTheOkStockIsRefusedAndTheNextTakeRuns()
        {
            TheProgram.EnsureHomed();
            // vision is false, so no vision process is started for this test.
            using (new Handler(productsInInputTray: 0, yieldPercent: 100, vision: false))
            {
                // The refused take runs on a task so this thread stays free while it waits; it
                // must end within 5 s.
                var refused = System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Ok, ETrayType.Empty));
                Assert.Contains("Ok", Ui.AnswerMessageBox("OK"));
                Assert.True(refused.Wait(5000));

                // The following take must complete within 60 s and leave TakeStatus at TakeOK.
                Assert.True(System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Ok)).Wait(60000));
                Assert.Equal(ETakeStatus.TakeOK, TakeTrayFlow.Instance.TakeStatus);
            }
        }

        [Fact]
        public void ATakeAskedForDuringATransferLeavesItsStocksAlone()
        {
            TheProgram.EnsureHomed();
            using (var handler = new Handler(productsInInputTray: 0, yieldPercent: 100, vision: false))
            {
                handler.Parameters.Set("RunSpace", "True");
                // Current layers of stocks 2 and 3 before the transfer, compared at the end.
                int input = Flow.NormalFlow.StockManager.GetCurrentLayer(2), empty = Flow.NormalFlow.StockManager.GetCurrentLayer(3);
                // Clearing stock 2's full-tray beam makes the transfer stop at a FrmDialog, which
                // must appear within 30 s; the second take is asked for while it is open.
                IoManager.Instance.SetIn("满料2对射光电", 0);
                var running = System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Ok));
                Assert.NotNull(TheProgram.Shown<FrmDialog>(30));

                // Called on the test thread while the first take waits; it must return without
                // moving either stock.
                TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Input);
                IoManager.Instance.SetIn("满料2对射光电", 1);
                // Beam back on and Retry, so the waiting transfer goes on and must finish within
                // 60 s.
                Operator.Answer("No tray in the stock", "btnRetry");

                Assert.True(running.Wait(60000));
                // Example: with stock 2 at layer 5 and stock 3 at layer 7 before, the transfer
                // must leave 4 and 7.
                Assert.Equal(new[] { input - 1, empty }, new[] { 2, 3 }.Select(Flow.NormalFlow.StockManager.GetCurrentLayer));
            }
        }

        [Fact]
        public void ARetryGrabThatFindsNoProductHaltsOnStopAndAfterStartThePartItFindsIsPickedWithoutLocatingItsGroupAgain()
        {
            TheProgram.EnsureHomed();
            // The counters and found are read by the vision replies below and by the assertions;
            // in the group reply item k reads "k,0,SNk,0,0" and item 16 reads "16,-2,,0,0".
            int sixteenGrabs = 0, singleGrabs = 0;
            bool found = false;
            // Slot 1 (the last item) is not located by the grab of its group of sixteen.
            string sixteen = string.Join("#", Enumerable.Range(1, 16).Select(k => k == 16 ? "16,-2,,0,0" : $"{k},0,SN{k},0,0"));
            // The group scene answers "C" with "C,0;" and each "M" with the sixteen items; the
            // single scan answers "M,-2;" until found is set, then SN1. The ++x > 0 tests are
            // always true and only count requests. Scene 6081 appends ",0;" to "M<digit>C" and
            // turns "M<digit>,..." into "M<digit>,0,0,0;": "M2C" gives "M2C,0;", "M3,1,2" gives
            // "M3,0,0,0;".
            using (new Handler(productsInInputTray: 1, yieldPercent: 100, vision: false))
            using (new PlayedVision((int)EVisionScene.OneGrabFour, c => c == "C" ? "C,0;" : c == "M" && ++sixteenGrabs > 0 ? sixteen + ";" : null))
            using (new PlayedVision((int)EVisionScene.SingleScanBarcode, c => ++singleGrabs > 0 && found ? "M,0,SN1,0,0;" : "M,-2;"))
            using (new PlayedVision((int)EVisionScene.HaveOrNot, c => "M,0," + string.Join(",", Enumerable.Repeat("1", 256)) + ";"))
            using (new PlayedVision((int)EVisionScene.TrayLocation, c => "M,0,0,0;"))
            using (new PlayedVision((int)EVisionScene.FixtureDumpProduct, c => "M,0,0,0;"))
            using (new PlayedVision(6081, c => Regex.Replace(c, @"^(M\d)(C|,.*)$", m => m.Groups[2].Value == "C" ? m.Value + ",0;" : m.Groups[1].Value + ",0,0,0;")))
            {
                Operator.Press("btnStart");
                Operator.Answer("LOT", "btnOk");
                Operator.Answer("清除", "btnOk");
                // More than four single grabs within 60 s shows the retry keeps asking.
                Assert.True(TheProgram.WaitFor(() => singleGrabs > 4, 60), Operator.State());

                // The first 2 s let a request under way finish; over the next 2 s the count must
                // not grow.
                Operator.Press("btnStop");
                Thread.Sleep(2000);
                int grabs = singleGrabs;
                Thread.Sleep(2000);
                Assert.Equal(grabs, singleGrabs);

                // From here the single scan finds SN1, so after the restart the pick goes on.
                found = true;
                Operator.Press("btnStart");
                Operator.Answer("取料失败", "btnEndInput", 60);
                Assert.True(Operator.WaitForRunEnd(), Operator.State());
            }

            // One group grab over the whole test: the restart reused the first grab's locations.
            Assert.Equal(1, sixteenGrabs);
            Assert.Equal(1, GlobalTray.OkTary.Slots.Count(s => s.Status == ESlotStatus.HasProduct));
        }
    }

    /// <summary>
    /// The operator at the home page: presses its panel buttons as a hand does (down, held, up) and
    /// answers the program's dialogs.
    /// </summary>
    internal static class Operator
    {
        /// <summary>
        /// Fixtures 1 to 6, fetched anew on each enumeration.
        /// </summary>
        public static IEnumerable<TestFixture> Fixtures => Enumerable.Range(1, 6).Select(i => TestFixtureManager.Instance.GetTestFixture(i));

        public static void Press(string buttonName)
        {
            var form = TheProgram.Invoke(() => ActiveForms.Get("FormMain"));
            // The fixture panels have Reset buttons of their own; this is the panel button row's.
            var button = TheProgram.Invoke(() => (Button)form.Controls.Find(buttonName, true).First(c => !InFixturePanel(c)));
            // The button gets a mouse down, a 300 ms hold and a mouse up rather than a Click;
            // First throws when no such button lies outside the fixture panels.
            Raise(button, "OnMouseDown");
            Thread.Sleep(300);
            Raise(button, "OnMouseUp");
        }

        private static bool InFixturePanel(Control c)
        {
            // Walks up the parent chain; any UFixture ancestor counts.
            for (; c != null; c = c.Parent) if (c is UFixture) return true;
            return false;
        }

        /// <summary>A left mouse button event (OnMouseDown, OnMouseUp) on the control, as a hand gives it.</summary>
        public static void Raise(Control control, string method)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
            // OnMouseDown and OnMouseUp are protected members of Control, hence reflection; the
            // call runs inside TheProgram.Invoke.
            TheProgram.Invoke(() => typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args }));
        }

        /// <summary>The open FrmDialog whose text contains <paramref name="text"/> and that has the
        /// button, or null.</summary>
        public static FrmDialog Dialog(string text, string buttonName = null)
        {
            // Text(f) gathers the text of the form and every control below it, so text in a label
            // inside the dialog matches; hidden or disposed forms are skipped.
            return TheProgram.Invoke(() => Application.OpenForms.OfType<FrmDialog>().FirstOrDefault(f =>
                f.Visible && !f.IsDisposed && Text(f).Contains(text) && (buttonName == null || f.Controls.Find(buttonName, true).Length > 0)));
        }

        public static void Answer(string text, string buttonName, int seconds = 30)
        {
            FrmDialog dialog = null;
            // dialog is assigned inside the poll, so after the wait it holds the match.
            Assert.True(TheProgram.WaitFor(() => (dialog = Dialog(text, buttonName)) != null, seconds),
                $"no dialog with \"{text}\" and {buttonName}; {State()}");
            // The click runs on the dialog's own thread through Control.Invoke.
            dialog.Invoke(new Action(() => ((Button)dialog.Controls.Find(buttonName, true)[0]).PerformClick()));
            // Waits up to 5 s for the dialog to close or hide; the result is ignored, so a dialog
            // still shown does not fail the test here.
            TheProgram.WaitFor(() => TheProgram.Invoke(() => dialog.IsDisposed || !dialog.Visible), 5);
        }

        /// <summary>Start on the home page, confirm the lot and clear the old data, and end input when
        /// a pick finds the input tray empty (alarm 1039).</summary>
        public static void StartAndEndInputAtTheFirstEmptySlot()
        {
            Press("btnStart");
            Answer("LOT", "btnOk");
            Answer("清除", "btnOk");
            // 60 s because this dialog comes only after the run has used the products and tried
            // another pick.
            Answer("取料失败", "btnEndInput", 60);
        }

        public static bool WaitForRunEnd(int seconds = 90)
        {
            // All three must hold at once within the limit: machine stopped, discharge flow back
            // at 等待启动 and the clear flag off.
            return TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Stop
                && DischargeFlow.Instance.GetCurStep() == "等待启动" && !GlobalVar.Clear, seconds);
        }

        private static string Text(Control control)
        {
            // Depth first, each text followed by a space: a form "A" holding a label "B" gives "A
            // B ".
            return control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Text));
        }

        public static string State()
        {
            // Each visible top-level form except Home, with newlines flattened so the message
            // stays on one line.
            string dialogs = TheProgram.Invoke(() => string.Join(" | ", Application.OpenForms.Cast<Form>()
                .Where(f => f.Visible && f.TopLevel && !(f is Home)).Select(f => f.GetType().Name + ": " + Text(f).Replace(Environment.NewLine, " "))));
            string fixtures = string.Join(", ", Fixtures.Select(f => $"TC{f.Index} {f.Status} {(f.Product == null ? "-" : f.Product.SN)} {f.TotalCount}"));
            return $"machine {MachineManage.Instance.MachineStatus}, flow {DischargeFlow.Instance.GetCurStep()}, fixtures {fixtures}, dialogs {dialogs}";
        }

        /// <summary>Results in today's summary file that the fixtures write (D:\Summary\yyyyMMdd\
        /// summary.csv, a relative "D:" folder here); each simulated tester's result carries
        /// "CsvInfo".</summary>
        public static int SummaryResultCount() =>
            File.Exists(SummaryPath) ? Regex.Matches(File.ReadAllText(SummaryPath), "CsvInfo").Count : 0;

        public static string SummaryPath => Path.Combine("D:", "Summary", DateTime.Now.ToString("yyyyMMdd"), "summary.csv");
    }

    /// <summary>
    /// The machine around one automatic run, where nothing in the program plays it: the vision
    /// software (its stand-in), the full-tray beams of the input and empty-tray stocks, the drawer
    /// buttons the operator pushes, and the nozzles' vacuum sensors, which read a held product while
    /// their vacuum is on, except a pick from the input tray once its products are used up. The
    /// run's parameters are made short and put back afterwards.
    /// </summary>
    internal sealed class Handler : IDisposable
    {
        /// <summary>
        /// Null when vision is false or a vision process was already listening; Dispose kills only
        /// a process started here.
        /// </summary>
        private readonly Process visionSoftware;
        private readonly Thread sensors;
        /// <summary>
        /// Set by Dispose and read by Sense on the sensor thread; volatile so the loop sees the
        /// change.
        /// </summary>
        private volatile bool done;
        /// <summary>
        /// Counts down once per input-tray pick in Sense.
        /// </summary>
        private int productsLeft;

        public Parameters Parameters { get; } = new Parameters();

        /// <summary>While set, a nozzle's vacuum sensor reads nothing held: the part slipped.</summary>
        public volatile bool PartsSlip;

        /// <param name="vision">false: the test plays the vision scenes it needs itself.</param>
        public Handler(int productsInInputTray, int yieldPercent, int testSeconds = 1, bool vision = true)
        {
            visionSoftware = vision ? StartVision() : null;
            productsLeft = productsInInputTray;
            // The simulated test time and yield come from the constructor's arguments, as strings.
            Parameters.Set("TestMethod", "A").Set("SimulateTestTime", testSeconds.ToString())
                .Set("SimulateTestYield", yieldPercent.ToString());
            foreach (var key in new[] { "LoadNozzleOpenVacSuctionDelaytime", "LoadNozzleCloseVacSuctionDelaytime",
                "LoadNozzleOpenVacBreakDelaytime", "LoadNozzleCloseVacBreakDelaytime", "ColletCloseDelaytime",
                "ColletOpenDelaytime", "DrawerlockOpenDelaytime", "DrawerlockCloseDelaytime", "DrawerPullOpenDelaytime",
                "DrawerPullCloseDelaytime", "StockClampTrayDelaytime", "StockLooseTrayDelaytime" })
            {
                // Each listed delay is shortened to 10.
                Parameters.Set(key, "10");
            }
            // Stocks 2 and 3 read full and drawer lock buttons 1 to 3 read pressed until Dispose
            // clears them.
            IoManager.Instance.SetIn("满料2对射光电", 1);
            IoManager.Instance.SetIn("满料3对射光电", 1);
            for (int i = 1; i <= 3; i++) IoManager.Instance.SetIn($"抽屉锁{i}按钮", 1);
            // Background, so a test that never reaches Dispose does not keep the process alive.
            sensors = new Thread(Sense) { IsBackground = true };
            sensors.Start();
        }

        private void Sense()
        {
            var io = IoManager.Instance;
            // Indexed 1 to 4 by nozzle, slot 0 unused; it remembers each vacuum's last state so
            // detection is decided once per switch-on.
            var sucking = new bool[5];
            while (!done)
            {
                for (int i = 1; i <= 4; i++)
                {
                    bool on = io.ReadOut($"吸料真空{i}吸") == 1 && !PartsSlip;
                    if (on && !sucking[i])
                    {
                        // A pick counts as from the input tray while the stock-take flow is off
                        // its 待触发 step.
                        bool fromInputTray = StockTakeFlow.Instance.GetCurStep() != "待触发";
                        // With productsInInputTray 1, the first input-tray pick reads 1 and leaves
                        // 0; the next reads 0 and leaves -1, so the run finds the tray empty.
                        // Picks from elsewhere always read 1.
                        io.SetIn($"吸料真空{i}检测", (short)(!fromInputTray || productsLeft-- > 0 ? 1 : 0));
                    }
                    else if (!on)
                    {
                        // Vacuum off, or a slip, clears the detection; while the vacuum stays on,
                        // the level set at switch-on is kept.
                        io.SetIn($"吸料真空{i}检测", 0);
                    }
                    sucking[i] = on;
                }
                Thread.Sleep(1);
            }
        }

        public void Dispose()
        {
            // Stops a run still working, as after a failed wait, before the sensors stop.
            if (MachineManage.Instance.MachineStatus == EMachineStatus.Working)
            {
                Ops.Stop();
            }
            done = true;
            // Joined first, so the thread cannot set a detection input after the reset below.
            sensors.Join();
            var io = IoManager.Instance;
            // Back to 0, so the next test starts with stocks empty, buttons released and no part
            // held.
            foreach (var name in new[] { "满料2对射光电", "满料3对射光电", "抽屉锁1按钮", "抽屉锁2按钮", "抽屉锁3按钮",
                "吸料真空1检测", "吸料真空2检测", "吸料真空3检测", "吸料真空4检测" })
            {
                io.SetIn(name, 0);
            }
            Parameters.Dispose();
            if (visionSoftware != null)
            {
                // Waits for the killed process to end before Dispose returns.
                visionSoftware.Kill();
                visionSoftware.WaitForExit();
            }
        }

        /// <summary>Starts the vision stand-in (stubs/KImage) unless one listens already; the
        /// program's vision clients connect to it again within a second.</summary>
        private static Process StartVision()
        {
            // Read for its side effect first, as in the test class's constructor.
            _ = TheProgram.Home;
            Process started = null;
            if (!Listening())
            {
                // With BaseDirectory /work/tests/bin/Debug/, the three ".." steps lead to /work,
                // giving /work/stubs/KImage/bin/Debug/KImage.exe.
                string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "KImage", "bin", "Debug", "KImage.exe"));
                // Run under mono; its output is redirected and read by an empty handler, so the
                // pipe is drained and never fills.
                started = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                started.OutputDataReceived += (s, e) => { };
                started.BeginOutputReadLine();
                // Fails the test if nothing listens within 10 s.
                Assert.True(TheProgram.WaitFor(Listening, 10), "vision stand-in not listening");
            }
            // Waits 2 s even when a process was already listening, longer than the clients' second
            // to reconnect.
            Thread.Sleep(2000);
            return started;
        }

        private static bool Listening()
        {
            try
            {
                // TrayLocation's enum value is the port; a connection that opens counts as
                // listening and is closed at once.
                using (new TcpClient("127.0.0.1", (int)EVisionScene.TrayLocation)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
