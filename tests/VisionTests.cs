/*
 * Each test opens a PlayedVision on a scene's port, waits for the program's vision client to
 * connect to it, then calls a VisionHelper grab. The grab sends ';'-ended commands, which
 * PlayedVision records and answers with the test's scripted text. The test then checks the parsed
 * VisionResult or ProductLocationResult fields and the commands that were sent.
 * OneGrabSixteenManager keeps its slot results after a parse, so those tests parse first and then
 * read results back by slot index. Each PlayedVision is disposed before the next one listens on
 * the same port, since a port can have only one listener.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Vision;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    public class VisionTests
    {
        [Fact]
        public void GrabOfASceneReturnsTheLocatedOffsetsThatFollowTheAcknowledgement()
        {
            // The reply is an acknowledgement "M,0;" followed by the located result, and the
            // offsets come from the fields after the result code.
            using (var vision = new PlayedVision((int)EVisionScene.NozzleCalib, c => c == "M" ? "M,0;M,0,1.5,-2.25;" : null))
            {
                VisionResult vr = VisionHelper.Grab(EVisionScene.NozzleCalib);

                Assert.NotNull(vr);
                Assert.True(vr.Result);
                Assert.Equal(1.5, vr.OffsetX);
                Assert.Equal(-2.25, vr.OffsetY);
                // Only one "M" was sent, so the acknowledgement and the result both answer that
                // single command.
                Assert.Equal(new[] { "M" }, vision.Commands);
            }
        }

        /// <summary>
        /// A failure answer comes back as a result that is not OK (the flows then ask the
        /// operator to retry), and the scene still answers the next shot.
        /// </summary>
        [Theory]
        [InlineData(EVisionScene.FixtureDumpProduct)]
        [InlineData(EVisionScene.NozzleCalib)]
        [InlineData(EVisionScene.HaveOrNot)]
        public void GrabOfAFailureAnswerIsNotOkAndTheNextShotIsAnswered(EVisionScene scene)
        {
            // shot counts replies across both grabs, so the first grab gets "M,-1;" and every
            // later grab gets the good reply.
            int shot = 0;
            // HaveOrNot replies carry per-slot flags instead of two offsets, so its good reply has
            // a different shape.
            string good = scene == EVisionScene.HaveOrNot ? "M,0,1;" : "M,0,0.5,0.5;";
            // FixtureDumpProduct passes an explicit "M2;" command; the other scenes pass "" and
            // the helper sends "M" instead, as the Single assertion below checks.
            string command = scene == EVisionScene.FixtureDumpProduct ? "M2;" : "";
            using (var vision = new PlayedVision((int)scene, c => shot++ == 0 ? "M,-1;" : good))
            {
                VisionResult vr = VisionHelper.Grab(scene, command);

                Assert.NotNull(vr);
                Assert.False(vr.Result);
                // Single also shows that the failed grab was not resent.
                Assert.Equal(command == "" ? "M" : "M2", vision.Commands.Single());
                // The ?. turns a timed-out null into a null bool?, which Assert.True rejects, so
                // both a timeout and a not-OK result fail here.
                Assert.True(VisionHelper.Grab(scene, command)?.Result);
            }
        }

        [Fact]
        public void GrabWithNoAnswerTimesOutWithNoResultAndTheLightOff()
        {
            // A null answer makes PlayedVision write nothing, so the grab has to run out its own
            // timeout.
            using (var vision = new PlayedVision((int)EVisionScene.TrayLocation, c => null))
            {
                Assert.Null(VisionHelper.Grab(EVisionScene.TrayLocation));
                Assert.Equal("M", vision.Commands.Single());
                // The light output named here must be switched off again after the timeout, not
                // left on.
                Assert.True(Ops.IsOutOff("光源1"));
            }
        }

        [Fact]
        public void GrabReadsTheOffsetsWithADecimalPointInAnyCultureAndAShortAnswerIsNotOk()
        {
            int shot = 0;
            // The default culture is saved so the finally block can restore it; leaving de-DE as
            // the default would change number parsing on threads created by later tests.
            CultureInfo culture = CultureInfo.DefaultThreadCurrentCulture;
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c => shot++ == 0 ? "M,0,1.5,-2.25;" : "M,0,1.5;"))
            {
                // de-DE uses ',' as its decimal separator, so a culture-sensitive parse of "1.5"
                // would not give 1.5.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
                try
                {
                    VisionResult vr = VisionHelper.Grab(EVisionScene.NozzleCalib);
                    Assert.Equal(1.5, vr.OffsetX);
                    Assert.Equal(-2.25, vr.OffsetY);

                    // The second reply has only one offset, which must give a not-OK result rather
                    // than an exception.
                    Assert.False(VisionHelper.Grab(EVisionScene.NozzleCalib).Result);
                }
                finally
                {
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                }
            }
        }

        [Fact]
        public void HaveOrNotGrabGivesOneFlagPerSlot()
        {
            // The flags 1,0,1 after the status code become Products "101", one character per slot
            // in order.
            using (new PlayedVision((int)EVisionScene.HaveOrNot, c => c == "M" ? "M,0,1,0,1;" : null))
            {
                VisionResult vr = VisionHelper.Grab(EVisionScene.HaveOrNot);

                Assert.True(vr.Result);
                Assert.Equal("101", vr.Products);
            }
        }

        [Fact]
        public void OneGrabOneAnswerParsesIntoTheProductResult()
        {
            using (new PlayedVision((int)EVisionScene.SingleScanBarcode, c => c == "M" ? "M,0;M,0,SN-1,0.5,-0.25;" : null))
            {
                // OneGrabOne returns the raw reply text; its fields are the command, code, SN, X
                // and Y.
                ProductLocationResult plr = new ProductLocationResult().Parse(VisionHelper.OneGrabOne());

                Assert.Equal(EOneGrabSixteenResult.Ok, plr.Result);
                Assert.Equal("SN-1", plr.SN);
                Assert.Equal(0.5, plr.OffsetX);
                Assert.Equal(-0.25, plr.OffsetY);
            }
        }

        /// <summary>
        /// A product with no barcode keeps its location, one with no product keeps neither, and an
        /// earlier parse leaves nothing behind.
        /// </summary>
        [Theory]
        [InlineData("M,-1,,0.5,0.25", EOneGrabSixteenResult.LocationOkScanBarcodeFail, "", 0.5, 0.25)]
        [InlineData("M,-2", EOneGrabSixteenResult.NoHaveProdut, "", 0, 0)]
        [InlineData("M,-3", EOneGrabSixteenResult.Slant, "", 0, 0)]
        public void ProductResultOfAFailureAnswer(string answer, EOneGrabSixteenResult expected, string sn, double x, double y)
        {
            // The first Parse fills every field, so the second Parse must clear whatever its own
            // answer lacks. For example, "M,-2" has to end with an empty SN and zero offsets, not
            // "OLD" and 9.
            var plr = new ProductLocationResult().Parse("M,0,OLD,9,9").Parse(answer);

            Assert.Equal(expected, plr.Result);
            Assert.Equal(sn, plr.SN);
            Assert.Equal(x, plr.OffsetX);
            Assert.Equal(y, plr.OffsetY);
        }

        [Fact]
        public void OneGrabSixteenAfterClearQueueGivesSixteenResultsOnTheSlotsFromTheStart()
        {
            // Sixteen items as the camera sends them, the last slot first: item k lies on slot
            // start + 16 - k.
            var items = Enumerable.Range(1, 16).Select(k => $"{k},0,SN{k},{k}.5,-{k}").ToArray();
            // Item 1 lands on the last slot (17 + 16 - 1 = 32) with code -1: it has no barcode but
            // still has its offsets.
            items[0] = "1,-1,,0.5,0.5";
            // Item 16 lands on the starting slot 17 with code -2, meaning no product.
            items[15] = "16,-2,,0,0";
            // The ';' added to the reply ends it as a command answer; OneGrabSixteen returns the
            // text without that ';', which is why it equals answer.
            string answer = string.Join("#", items) + "#";
            // The sixteen-item shot goes through the OneGrabFour scene's port. "C" is acknowledged
            // with "C,0;", and "M" gets the full result.
            using (var vision = new PlayedVision((int)EVisionScene.OneGrabFour, c => c == "C" ? "C,0;" : c == "M" ? answer + ";" : null))
            {
                // The queue is cleared before the shot, so the commands arrive in the order C, M,
                // as the last assertion in the block checks.
                Assert.True(VisionHelper.loadTakeProductVision.ClearQueue(3000));
                string got = VisionHelper.loadTakeProductVision.OneGrabSixteen(3000);
                Assert.Equal(answer, got);

                // 17 is the starting slot. Item k lands on slot 17 + 16 - k, so item 13 goes to
                // slot 20 and item 16 to slot 17.
                Assert.True(OneGrabSixteenManager.Instance.ParseResult(got, 17));
                Assert.Equal(new[] { "C", "M" }, vision.Commands);
            }
            // These reads happen after the connection is closed, which shows the manager keeps its
            // results on its own.
            var first = OneGrabSixteenManager.Instance.GetResultBySlotIndex(17);
            Assert.Equal(EOneGrabSixteenResult.NoHaveProdut, first.Result);
            Assert.Equal(0, first.OffsetX);
            // Slot 20 holds item 13: SN13 with offsets 13.5 and -13.
            var ok = OneGrabSixteenManager.Instance.GetResultBySlotIndex(20);
            Assert.Equal(EOneGrabSixteenResult.Ok, ok.Result);
            Assert.Equal("SN13", ok.SN);
            Assert.Equal(13.5, ok.OffsetX);
            Assert.Equal(-13, ok.OffsetY);
            // Slot 32 holds item 1, the -1 item, so it has no SN but keeps its 0.5 offset.
            var noBarcode = OneGrabSixteenManager.Instance.GetResultBySlotIndex(32);
            Assert.Equal(EOneGrabSixteenResult.LocationOkScanBarcodeFail, noBarcode.Result);
            Assert.Equal("", noBarcode.SN);
            Assert.Equal(0.5, noBarcode.OffsetY);
        }

        /// <summary>
        /// The camera's result may begin with a header field or a bare '#', each item then led by
        /// a comma, or hold one item too many at its start; the sixteen results land as without.
        /// </summary>
        [Theory]
        [InlineData("1#")]
        [InlineData("#")]
        [InlineData(",0,SN0,0,0#")]
        public void OneGrabSixteenWithAHeaderOrAnExtraItemGivesSixteenResultsOnTheSlotsFromTheStart(string head)
        {
            // Here the items begin with a comma and have no index. With "1#" or "#", the first
            // '#'-field is a header. With ",0,SN0,0,0#", there are seventeen items and the extra
            // leading one must be dropped.
            string answer = head + string.Join("#", Enumerable.Range(1, 16).Select(k => $",0,SN{k},{k}.5,-{k}"));

            // No connection is needed here, because ParseResult works on the string alone.
            Assert.True(OneGrabSixteenManager.Instance.ParseResult(answer, 17));
            var first = OneGrabSixteenManager.Instance.GetResultBySlotIndex(17);
            Assert.Equal(EOneGrabSixteenResult.Ok, first.Result);
            Assert.Equal("SN16", first.SN);
            Assert.Equal(16.5, first.OffsetX);
            Assert.Equal(-16, first.OffsetY);
            Assert.Equal("SN1", OneGrabSixteenManager.Instance.GetResultBySlotIndex(32).SN);
        }

        [Fact]
        public void OneGrabFourGivesAResultPerItemThatTheNextShotLeavesAlone()
        {
            // A single reply carries two '#'-ended items: an OK SN1 and a -2 no-product.
            using (new PlayedVision((int)EVisionScene.OneGrabFour, c => c == "M" ? "1,0,SN1,0.5,-0.5#2,-2,,0,0#;" : null))
            {
                List<VisionResult> first = VisionHelper.OneGrabFour();
                Assert.Equal(new[] { true, false }, first.Select(r => r.Result));
                Assert.Equal("SN1", first[0].SN);
                Assert.Equal(-0.5, first[0].OffsetY);

                // The first list still has two entries after the second shot, so a later shot
                // neither appends to nor clears a list returned earlier.
                Assert.Equal(2, VisionHelper.OneGrabFour().Count);
                Assert.Equal(2, first.Count);
            }
        }
    }

    /// <summary>
    /// Plays the vision software on one scene's port of 127.0.0.1: waits for the program's client
    /// (it tries again about once a second), then answers each ';'-ended command with the text
    /// <c>answer</c> gives for it (null: no answer) and keeps the commands it got.
    /// </summary>
    internal sealed class PlayedVision : IDisposable
    {
        private readonly TcpListener listener;
        /// <summary>
        /// This is the single accepted connection, and only it is served; any later connection is
        /// never accepted.
        /// </summary>
        private readonly TcpClient client;
        private readonly Func<string, string> answer;

        /// <summary>
        /// A concurrent queue is used because Serve's thread enqueues while the test thread reads.
        /// </summary>
        public ConcurrentQueue<string> Commands { get; } = new ConcurrentQueue<string>();

        public PlayedVision(int port, Func<string, string> answer)
        {
            _ = TheProgram.Home;
            this.answer = answer;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var accepted = listener.AcceptTcpClientAsync();
            Assert.True(accepted.Wait(TimeSpan.FromSeconds(15)), $"the program's vision client did not connect to {port}");
            client = accepted.Result;
            // The client counts itself connected just after its connect returns.
            Thread.Sleep(300);
            // The thread runs in the background so that a Serve blocked in Read does not keep the
            // test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            // pending collects bytes across reads, so a command split over two reads is still
            // recorded as one entry.
            var pending = new List<byte>();
            var buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                // Read returns 0 once the program closes its side, which ends the loop.
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        // The ';' itself is not kept, so commands are recorded as "M", not "M;".
                        if (buffer[i] != ';')
                        {
                            pending.Add(buffer[i]);
                            continue;
                        }
                        string command = Encoding.ASCII.GetString(pending.ToArray());
                        pending.Clear();
                        Commands.Enqueue(command);
                        // answer runs on Serve's thread, so counters in a test's lambda, such as
                        // shot, change there.
                        string reply = answer(command);
                        if (reply != null)
                        {
                            Thread.Sleep(50);
                            byte[] bytes = Encoding.ASCII.GetBytes(reply);
                            stream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
            }
        }

        public void Dispose()
        {
            // Closing the client ends the blocked Read, so Serve exits through its catch; stopping
            // the listener frees the port for the next PlayedVision on that scene.
            client.Close();
            listener.Stop();
        }
    }
}
