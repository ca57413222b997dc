/*
 * Checks the machine for parts left in four groups of vacuum-held positions before work starts,
 * through one shared WorkEnvironment instance. For each group, Check switches the vacuum on at
 * every position, waits 200 ms, then reads each position's vacuum-detect input and records the
 * positions that read on. It repeats whole passes until a pass finds every group empty, showing a
 * Retry dialog that lists the occupied positions between passes. Ready is a separate entry point
 * that resets the step and the ready event, once per isRunning flag.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Flow
{
    public class WorkEnvironment
    {
        private string logInfo = string.Empty;
        /// <summary>
        /// Starts at the first check step, and Ready sets it back to this step each time it goes
        /// ahead.
        /// </summary>
        private EStockCheckStep step = EStockCheckStep.Input料仓是否就绪;
        private EStockCheckStep restoreStep;

        /// <summary>
        /// The instance is created on the first get, and every later get returns that same object.
        /// </summary>
        public static WorkEnvironment Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WorkEnvironment();
                }
                return instance;
            }
        }

        public bool EnvironmentOk { get; set; } = false;
        /// <summary>
        /// Starts unsignaled, and Ready resets it to unsignaled whenever it gets past the isRunning
        /// guard.
        /// </summary>
        public ManualResetEvent EnvReadyOkEvent = new ManualResetEvent(false);
        private bool isRunning = false;
        private static WorkEnvironment instance;

        /// <summary>
        /// The first call sets isRunning; any call made while isRunning is already true returns
        /// before step or the event are touched.
        /// </summary>
        public void Ready()
        {
            if (isRunning == false)
            {
                isRunning = true;
            }
            else
            {
                return;
            }
            step = EStockCheckStep.Input料仓是否就绪;
            EnvReadyOkEvent.Reset();
            Task.Run(() =>
            {
            });
        }

        private string GetClassName()
        {
            // GetType gives the runtime type, so this returns "WorkEnvironment-" here and a
            // subclass's own name for a subclass.
            return GetType().Name + "-";
        }

        public bool IsRunning()
        {
            return isRunning;
        }

        /// <summary>
        /// Blocks the calling thread: each pass sleeps 200 ms four times, so it takes at least 800
        /// ms, plus however long the modal dialog stays open.
        /// </summary>
        public void Check()
        {
            do
            {
                // The lists are rebuilt on each pass, so a position the operator has cleared drops
                // out of the next warning.
                List<int> List_NozzlesHasProduct = new List<int>();
                List<int> List_CarrierNozzlesHasProduct = new List<int>();//周转机械手
                List<int> List_CarrierTruyHasProduct = new List<int>();//周转Truy
                List<int> List_SocketHasProduct = new List<int>(); //socket有料标志
                MessageQueue.Instance.Insert("discharge nozzle have or not product check");
                // The bound i < 9 covers positions 1 to 8; the later loops cover 1 to 16, 1 to 32
                // and 1 to 16.
                for (int i = 1; i < 9; i++)
                {
                    Ops.On($"{i}号吸嘴真空吸电磁阀");
                    MessageQueue.Instance.Insert($"打开{i}号吸嘴真空吸电磁阀");
                }
                // The pause lets vacuum build before the detect inputs are read; a reading taken
                // at once could show an occupied nozzle as empty.
                System.Threading.Thread.Sleep(200);
                for (int i = 1; i < 9; i++)
                {
                    bool b = Ops.IsOn($"{i}号吸嘴真空吸检测");

                    if (b)
                    {
                        MessageQueue.Instance.Insert($"{i}号吸嘴有料"); List_NozzlesHasProduct.Add(i);
                    }
                    else
                    {
                        MessageQueue.Instance.Insert($"{i}号吸嘴无料");
                        // Only empty nozzles have their valve closed, so a nozzle holding a part
                        // keeps its vacuum on and keeps gripping it.
                        Ops.Off($"{i}号吸嘴真空吸电磁阀");
                        MessageQueue.Instance.Insert($"关闭{i}号吸嘴真空吸电磁阀");
                    }

                }

                for (int i = 1; i < 17; i++)
                {
                    Ops.On($"周转{i}号吸嘴真空吸");
                    MessageQueue.Instance.Insert($"打开周转{i}号吸嘴真空吸");
                }
                    
                System.Threading.Thread.Sleep(200);

                for (int i = 1; i < 17; i++)
                {
                    bool b = Ops.IsOn($"周转{i}号吸嘴真空吸检测");

                    if (b)
                    {
                        MessageQueue.Instance.Insert($"周转{i}号吸嘴有料"); List_CarrierNozzlesHasProduct.Add(i);
                    }
                    else
                    {
                        MessageQueue.Instance.Insert($"周转{i}号吸嘴无料");
                        Ops.Off($"周转{i}号吸嘴真空吸");
                        MessageQueue.Instance.Insert($"关闭周转{i}号吸嘴真空吸");
                    }

                }

                for (int i = 1; i < 33; i++)
                {
                    Ops.On($"周转盘{i}号穴位真空吸");
                    MessageQueue.Instance.Insert($"打开周转盘{i}号穴位真空吸");
                }
                    
                System.Threading.Thread.Sleep(200);

                for (int i = 1; i < 33; i++)
                {
                    bool b = Ops.IsOn($"周转盘{i}号穴位真空吸检测");

                    if (b)
                    {
                        // Unlike the nozzle groups, tray cavities have their vacuum switched off
                        // in both branches, so after this loop none of them hold suction.
                        Ops.Off($"周转盘{i}号穴位真空吸");
                        MessageQueue.Instance.Insert($"周转盘{i}号穴位有料"); List_CarrierTruyHasProduct.Add(i);
                    }
                    else
                    {
                        MessageQueue.Instance.Insert($"周转盘{i}号穴位无料");
                        Ops.Off($"周转盘{i}号穴位真空吸");
                        MessageQueue.Instance.Insert($"关闭周转盘{i}号穴位真空吸");
                    }

                }

                
                for (int i = 1; i < 17; i++)
                {
                    Ops.On($"测试{i}号穴位真空吸");
                    MessageQueue.Instance.Insert($"打开测试{i}号穴位真空吸");
                }
                    
                System.Threading.Thread.Sleep(200);

                for (int i = 1; i < 17; i++)
                {
                    bool b = Ops.IsOn($"测试{i}号穴位真空吸检测");

                    if (b)
                    {
                        // Sockets are also switched off whether or not a part is found.
                        Ops.Off($"测试{i}号穴位真空吸");
                        MessageQueue.Instance.Insert($"测试{i}号穴位有料"); List_SocketHasProduct.Add(i);
                    }
                    else
                    {
                        MessageQueue.Instance.Insert($"测试{i}号穴位无料");
                        Ops.Off($"测试{i}号穴位真空吸");
                        // This close message goes to LogHelper.Debug, not to the message queue
                        // that the other groups use.
                        LogHelper.Debug($"关闭测试{i}号穴位真空吸");
                    }

                }
                

                // The loop ends only when all four groups read empty in the same pass; otherwise
                // the warning is shown and every valve is switched on and read again.
                if (List_NozzlesHasProduct.Count > 0 || List_CarrierNozzlesHasProduct.Count > 0 || List_CarrierTruyHasProduct.Count > 0 || List_SocketHasProduct.Count > 0)
                {
                    // Each occupied group adds one line. For example, if nozzles 2 and 5 read on,
                    // the first line is "discharge nozzle 2,5 has product".
                    System.Text.StringBuilder hasProductWarning = new System.Text.StringBuilder();

                    if (List_NozzlesHasProduct.Count > 0)
                    {
                        hasProductWarning.AppendLine($"discharge nozzle {List_NozzlesHasProduct.ToJoinString(",")} has product");
                    }
                    if (List_CarrierNozzlesHasProduct.Count > 0)
                    {
                        hasProductWarning.AppendLine($"turnover nozzle {List_CarrierNozzlesHasProduct.ToJoinString(",")} has product");
                    }
                    if (List_CarrierTruyHasProduct.Count > 0)
                    {
                        hasProductWarning.AppendLine($"turnover tray {List_CarrierTruyHasProduct.ToJoinString(",")} has product");
                    }
                    if (List_SocketHasProduct.Count > 0)
                    {
                        hasProductWarning.AppendLine($"socket {List_SocketHasProduct.ToJoinString(",")} has product");
                    }
                    // The operator removes the parts and answers Retry before the next pass.
                    Msgbox.ShowDialog(EButtonType.Retry, hasProductWarning.ToString(), "", true);
                }
                else
                {
                    // This is the only way out of the loop. It is reached only when all four lists
                    // are empty, which means every vacuum valve the check opened has been switched
                    // off again.
                    break;
                }
            } while (true);
        }
    }
}
