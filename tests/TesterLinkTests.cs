using System;
using System.IO;
using System.Linq;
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

        private static bool Registered(int index)
        {
            var tf = TestFixtureManager.Instance.GetTestFixture(index);
            return tf.Connected && tf.Status == ETestFixtureStatus.IDLE;
        }

        private static string Label(Control tile, string name) => tile.Controls.Find(name, true).First().Text;
    }
}
