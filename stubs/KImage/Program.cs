// Stand-in for the vision software KImage, a host program this machine lacks. It does no image work:
// it listens on 127.0.0.1 on the ports that src/Commom/VisionHelper.cs connects its vision scenes to,
// and answers each ';'-terminated command with a made-up reply in the form that src/Vision parses.
// Every product is located with zero offsets, every barcode is a new counter-based SN (SN000001,
// SN000002, ...) and every tray slot holds a product:
//   6051 loadTakeProductVision     "C;"        -> "C,0;"
//                                  "M;"        -> 16 items "k,0,SNnnnnnn,0,0" joined by '#', then ';'
//   6052 trayHasProductCheck       "M;"        -> "M,0,1,1,...,1;" (one flag per slot, 1 = present)
//   6055 OneGrabOne                "M;"        -> "M,0,SNnnnnnn,0,0;"
//   6056 trayLocation              "M;"        -> "M,0,0,0;"
//   6057 nozzleCalib               "M;"        -> "M,0,0,0;"
//   6058 fixtureDumpProductVision  "M{i};"     -> "M,0,0,0;"
//   6081 SideCameraVision          "M{i}C;"    -> "M{i}C,0;"
//                                  "M{i},{sn};" -> "M{i},0,0,0;" (relayed by the program to tester i)
// Any other command gets "M,-1;" ("M,-2;" on 6055, where "M,-1" would not parse); on 6081 it gets
// no answer, because a reply without a fixture number there is sent to a fixture that does not
// exist. The bare acknowledgement "M,0;" is never sent: the program ignores it.
// Usage: KImage.exe [slots]   (flags in the 6052 answer, default 256 = a 16 x 16 tray)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Seldanor.KImage
{
    internal class Scene
    {
        public int Port { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Takes one command without its ';' and returns the reply without its ';', or null for none.
        /// </summary>
        public Func<string, string> Answer { get; set; }
    }

    internal static class Program
    {
        /// <summary>
        /// Replies wait this long, as a camera would.
        /// </summary>
        private const int ReplyDelayMs = 50;
        private const string Failure = "M,-1";
        private const string Located = "M,0,0,0";

        private static int slotCount = 256;
        private static int snCounter = 0;
        private static readonly object consoleLock = new object();

        private static readonly Scene[] Scenes =
        {
            new Scene { Port = 6081, Name = "SideCameraVision", Answer = AnswerSideCamera },
            new Scene { Port = 6051, Name = "loadTakeProductVision", Answer = AnswerLoadTakeProduct },
            new Scene { Port = 6052, Name = "trayHasProductCheck", Answer = AnswerTrayHasProduct },
            new Scene { Port = 6055, Name = "OneGrabOne", Answer = AnswerOneGrabOne },
            new Scene { Port = 6056, Name = "trayLocation", Answer = AnswerLocate },
            new Scene { Port = 6057, Name = "nozzleCalib", Answer = AnswerLocate },
            new Scene { Port = 6058, Name = "fixtureDumpProductVision", Answer = AnswerFixtureDump },
        };

        private static int Main(string[] args)
        {
            if (args.Length > 0 && (!int.TryParse(args[0], out slotCount) || slotCount < 1))
            {
                Console.Error.WriteLine("usage: KImage.exe [slots]");
                return 2;
            }

            foreach (Scene scene in Scenes)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, scene.Port);
                try
                {
                    listener.Start();
                }
                catch (SocketException ex)
                {
                    Console.Error.WriteLine($"KImage stand-in: cannot listen on 127.0.0.1:{scene.Port} ({scene.Name}): {ex.Message}");
                    return 1;
                }
                Thread thread = new Thread(() => AcceptLoop(listener, scene)) { IsBackground = true };
                thread.Start();
            }

            Log($"KImage stand-in listening on 127.0.0.1 ports {string.Join(", ", Scenes.Select(s => s.Port))}; {slotCount} tray slots");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void AcceptLoop(TcpListener listener, Scene scene)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client, scene)) { IsBackground = true };
                thread.Start();
            }
        }

        /// <summary>
        /// Reads commands until the client closes. Bytes are kept across reads until a ';' ends a
        /// command, so several commands in one packet and one command over several packets both work.
        /// </summary>
        private static void Serve(TcpClient client, Scene scene)
        {
            string peer = client.Client.RemoteEndPoint.ToString();
            Log($"{scene.Port} {scene.Name} client connected {peer}");
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[4096];
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (buffer[i] != (byte)';')
                            {
                                pending.Add(buffer[i]);
                                continue;
                            }

                            string command = Encoding.UTF8.GetString(pending.ToArray()).Trim();
                            pending.Clear();
                            if (command.Length == 0)
                            {
                                continue;
                            }

                            string answer = scene.Answer(command);
                            if (answer == null)
                            {
                                Log($"{scene.Port} {scene.Name} <<< {command};  (unknown, no answer)");
                                continue;
                            }

                            Thread.Sleep(ReplyDelayMs);
                            byte[] reply = Encoding.ASCII.GetBytes(answer + ";");
                            stream.Write(reply, 0, reply.Length);
                            Log($"{scene.Port} {scene.Name} <<< {command};  >>> {answer};");
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
            {
                // The client went away mid-read or mid-write; it is logged as a disconnect below.
            }
            Log($"{scene.Port} {scene.Name} client disconnected {peer}");
        }

        private static string NextSn()
        {
            return $"SN{Interlocked.Increment(ref snCounter):D6}";
        }

        /// <summary>
        /// 6081: the fixture number is one digit, as SideCameraVision's own patterns (M\dC,0 and M\d,)
        /// only read one; the answer to a shot is relayed by the program to that tester.
        /// </summary>
        private static string AnswerSideCamera(string command)
        {
            Match match = Regex.Match(command, @"^M([1-9])C$");
            if (match.Success)
            {
                return $"M{match.Groups[1].Value}C,0";
            }
            match = Regex.Match(command, @"^M([1-9]),");
            if (match.Success)
            {
                return $"M{match.Groups[1].Value},0,0,0";
            }
            return null;
        }

        /// <summary>
        /// 6051: the result is parsed by OneGrabSixteenManager.ParseResult, which needs exactly 16
        /// '#'-separated items whose second field is the result code (0 = Ok), then SN, dx, dy.
        /// </summary>
        private static string AnswerLoadTakeProduct(string command)
        {
            if (command == "C")
            {
                return "C,0";
            }
            if (command == "M")
            {
                string[] items = new string[16];
                for (int k = 0; k < items.Length; k++)
                {
                    items[k] = $"{k + 1},0,{NextSn()},0,0";
                }
                return string.Join("#", items);
            }
            return Failure;
        }

        private static string AnswerTrayHasProduct(string command)
        {
            return command == "M" ? "M,0," + string.Join(",", Enumerable.Repeat("1", slotCount)) : Failure;
        }

        /// <summary>
        /// 6055: ProductLocationResult.Parse reads code, SN, dx, dy; a code of -1 also needs dx and dy,
        /// so the failure answer here is -2 (no product), which needs nothing more.
        /// </summary>
        private static string AnswerOneGrabOne(string command)
        {
            return command == "M" ? $"M,0,{NextSn()},0,0" : "M,-2";
        }

        private static string AnswerLocate(string command)
        {
            return command == "M" ? Located : Failure;
        }

        private static string AnswerFixtureDump(string command)
        {
            return command == "M" || Regex.IsMatch(command, @"^M\d+$") ? Located : Failure;
        }

        private static void Log(string line)
        {
            lock (consoleLock)
            {
                Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {line}");
                Console.Out.Flush();
            }
        }
    }
}
