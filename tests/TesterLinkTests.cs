using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Seldanor.Framework;
using Seldanor.MotionPlat.Entitys;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    public class TesterLinkTests
    {
        [Fact]
        public void TheSimulatedTestersRegisterAllSixFixtures()
        {
            _ = TheProgram.Home;

            Assert.True(TheProgram.WaitFor(() => Enumerable.Range(1, 6).All(Registered), 90));
            for (int i = 1; i <= 6; i++)
            {
                var tf = TestFixtureManager.Instance.GetTestFixture(i);
                Assert.Equal($"76100{i}", tf.MachineID);
                Assert.Equal("machid,desc,test1,test2,date,time", tf.CsvTitle);
            }
        }

        /// <summary>
        /// The simulated tester passes every product at a yield of 100 and fails every one at 0;
        /// a pass counts in PassCount, both count in TotalCount and the summary.
        /// </summary>
        [Theory]
        [InlineData(3, "100", "PASS")]
        [InlineData(4, "0", "NG")]
        public void StartTestEndsWithAResultCountedOnTheFixtureItsTileAndTheSummary(int index, string yield, string expected)
        {
            _ = TheProgram.Home;
            using var parameters = new Parameters().Set(nameof(GlobalVar.SimulateTestTime), "1").Set(nameof(GlobalVar.SimulateTestYield), yield);
            Assert.True(TheProgram.WaitFor(() => Registered(index), 90));
            var tf = TestFixtureManager.Instance.GetTestFixture(index);
            string summary = Operator.SummaryPath;
            long before = File.Exists(summary) ? new FileInfo(summary).Length : 0;
            int pass = tf.PassCount, total = tf.TotalCount;
            var product = new TestProduct { SN = $"TL-SN-{index}", From = "R1C1" };
            try
            {
                using (var side = new PlayedVision(6081, c => c == $"M{index}C" ? $"M{index}C,0;" : null))
                {
                    tf.Product = product;
                    Task.Run(() => tf.StartTest()).Wait(TimeSpan.FromSeconds(20));
                    Assert.Equal($"M{index}C", side.Commands.FirstOrDefault());

                    Assert.True(TheProgram.WaitFor(() => tf.TotalCount == total + 1, 30));
                }
                Assert.Equal(expected, tf.Result);
                Assert.Equal(expected == "PASS" ? pass + 1 : pass, tf.PassCount);
                Assert.True(tf.LastCT >= 1);
                Assert.Equal((double)tf.PassCount / tf.TotalCount, tf.Yield);
                Assert.Equal(new[] { index }, product.TestedFixtures);
                Assert.Equal(expected, product.Result);
                Assert.Equal(ETestFixtureStatus.IDLE, tf.Status);
                string text = File.ReadAllText(summary);
                Assert.True(text.Length > before);
                Assert.StartsWith(tf.CsvTitle, text);
                Assert.Equal(1, text.Split(new[] { tf.CsvTitle }, StringSplitOptions.None).Length - 1);
                Assert.EndsWith("CsvInfo", text);

                // The home page's tile for the fixture shows its state, result and counts.
                var tile = TheProgram.Invoke(() => Ui.All(ActiveForms.Get("FormMain")).OfType<UFixture>().First(u => Label(u, "lblIndex") == index.ToString()));
                Assert.True(TheProgram.WaitFor(() => TheProgram.Invoke(() => Label(tile, "lblTotalCount") == tf.TotalCount.ToString()), 5));
                TheProgram.Invoke(() =>
                {
                    Assert.Equal(expected, Label(tile, "lblResult"));
                    Assert.Equal(tf.PassCount.ToString(), Label(tile, "lblPassCount"));
                    Assert.Equal("IDLE", Label(tile, "lblStatus"));
                    Assert.Equal($"TL-SN-{index}", Label(tile, "lblSN"));
                    Assert.Equal($"76100{index}", Label(tile, "lblName"));
                    Assert.Equal((tf.Yield * 100.0).ToString("0.00") + "%", Label(tile, "lblYield"));
                });
            }
            finally
            {
                tf.Clear();
            }
        }

        /// <summary>
        /// A registration with too few fields or no fixture of its number is turned down: the
        /// connection is closed and the program goes on.
        /// </summary>
        [Theory]
        [InlineData("Register#X$")]
        [InlineData("Register#X#A#title$")]
        [InlineData("Register#X#9#title$")]
        public void ARegistrationOfNoFixtureIsClosed(string registration)
        {
            _ = TheProgram.Home;
            Assert.True(TheProgram.WaitFor(() => Registered(1), 90));
            using (var client = new TcpClient("127.0.0.1", 6050))
            {
                client.Client.Send(Encoding.ASCII.GetBytes(registration));
                client.ReceiveTimeout = 5000;
                Assert.Equal(0, client.Client.Receive(new byte[64]));
            }
        }

        [Fact]
        public void AClientThatResetsBeforeRegisteringLeavesTheProgramRunning()
        {
            _ = TheProgram.Home;
            Assert.True(TheProgram.WaitFor(() => Registered(1), 90));
            var client = new TcpClient("127.0.0.1", 6050) { LingerState = new LingerOption(true, 0) };
            Thread.Sleep(300);
            client.Close();
            // The listener's worker takes the reset in its wait for the registration.
            Thread.Sleep(5000);
            Assert.True(TheProgram.Invoke(() => TheProgram.Home.Visible));
        }

        /// <summary>
        /// A reply with too few fields is dropped and the fixture handles the next one.
        /// </summary>
        [Fact]
        public void AFixtureHandlesTheNextReplyAfterOneWithTooFewFields()
        {
            _ = TheProgram.Home;
            var (tester, end) = Linked();
            using (tester)
            {
                var tf = new TestFixture { Index = 7 };
                tf.SetSocket(end);
                tf.Connected = true;
                tester.Send(Encoding.ASCII.GetBytes("Status$StartTest#1$"));
                Assert.True(TheProgram.WaitFor(() => tf.Status == ETestFixtureStatus.Testing, 30));
            }
        }

        /// <summary>
        /// A status query that fails on a broken socket does not end the polling: after the
        /// tester connects again the fixture asks for the status on the new socket.
        /// </summary>
        [Fact]
        public void AFixtureQueriesTheStatusAgainAfterAQueryFailedOnABrokenSocket()
        {
            _ = TheProgram.Home;
            var (broken, brokenEnd) = Linked();
            var (tester, end) = Linked();
            using (broken)
            using (tester)
            {
                brokenEnd.Shutdown(SocketShutdown.Send);
                var tf = new TestFixture { Index = 7 };
                tf.SetSocket(brokenEnd);
                tf.Connected = true;
                // Once the fixture reads the tester's reply its status query has been sent too.
                broken.Send(Encoding.ASCII.GetBytes("StartTest#1$"));
                Assert.True(TheProgram.WaitFor(() => tf.Status == ETestFixtureStatus.Testing, 30));
                Thread.Sleep(500);
                tf.SetSocket(end);
                tf.SetEvent();
                tester.ReceiveTimeout = 5000;
                var bytes = new byte[64];
                Assert.Equal("Status$", Encoding.ASCII.GetString(bytes, 0, tester.Receive(bytes)));
            }
        }

        /// <summary>A tester's socket and the program's end of it, linked on the loopback.</summary>
        private static (Socket tester, Socket end) Linked()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var tester = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            tester.Connect((IPEndPoint)listener.LocalEndpoint);
            Socket end = listener.AcceptSocket();
            listener.Stop();
            return (tester, end);
        }

        private static bool Registered(int index)
        {
            var tf = TestFixtureManager.Instance.GetTestFixture(index);
            return tf.Connected && tf.Status == ETestFixtureStatus.IDLE;
        }

        private static string Label(Control tile, string name) => tile.Controls.Find(name, true).First().Text;
    }
}
