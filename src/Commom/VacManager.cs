/*
 * Switches the machine's vacuum suction and vacuum break outputs for the discharge nozzles,
 * turnover tray cavities, transit nozzles, test cavities and the standalone nozzle, each through
 * Ops.On or Ops.Off with an output name built from the given index. Every indexed method has the
 * same shape: find the calling class from the stack, return early on an empty index list, switch
 * each listed output, then, if asked, block once for a GlobalVar delay chosen by open or close,
 * and write one log line to MessageQueue. Callers that need the vacuum settled before moving must
 * pass the sleep flag as true.
 */
using Seldanor.Framework;
using System.Diagnostics;
using System.Threading;

namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// Stateless holder of the vacuum helpers; it keeps no record of which outputs are on, so
    /// callers must track that state themselves.
    /// </summary>
    public static class VacManager
    {
        #region 排料吸嘴
        /// <summary>
        /// 排料吸嘴真空吸
        /// </summary>
        public static void DischargeVacSuction(EVacOperator eOperator, bool needSleep, params int[] indexes)
        {
            // StackFrame(1) is the caller's frame, so the log line is prefixed with the name of
            // the class that called this method rather than VacManager.
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;
            // An empty index list ends the call here, so no output is switched, no delay runs and
            // nothing is logged; the caller lookup above still runs first.
            if (indexes.Length <= 0) return;
            // Each index maps to its own output name, e.g. indexes {1,3} with Open turn on 吸料真空1吸
            // and then 吸料真空3吸.
            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    Ops.On($"吸料真空{index}吸");
                }
                else
                {
                    Ops.Off($"吸料真空{index}吸");
                }
            }
            // The delay comes once, after all outputs are switched, so several nozzles share one
            // wait and do not add one wait each; with {1,3} and needSleep true the thread blocks
            // once for LoadNozzleOpenVacSuctionDelaytime.
            if (eOperator == EVacOperator.Open)
            {
                if (needSleep) Thread.Sleep(GlobalVar.LoadNozzleOpenVacSuctionDelaytime);
                // string.Join keeps the order the indexes were given in, so the {1,3} call logs
                // Caller-打开排料1,3号吸嘴真空吸, where Caller is the calling class name.
                MessageQueue.Instance.Insert($"{className}-打开排料{string.Join(",", indexes)}号吸嘴真空吸");
            }
            else
            {
                // Closing uses its own delay setting, so open and close settle times can be tuned
                // separately.
                if (needSleep) Thread.Sleep(GlobalVar.LoadNozzleCloseVacSuctionDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭排料{string.Join(",", indexes)}号吸嘴真空吸");
            }
        }

        /// <summary>
        /// 排料吸嘴真空破
        /// </summary>
        public static void DischargeVacBreak(EVacOperator eOperator, bool needSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;

            if (indexes.Length <= 0) return;

            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    // Break outputs are named by nozzle index alone, e.g. index 2 switches
                    // 2号吸嘴真空破电磁阀; the delays below are the LoadNozzle break times, not the suction
                    // times.
                    Ops.On($"{index}号吸嘴真空破电磁阀");
                }
                else
                {
                    Ops.Off($"{index}号吸嘴真空破电磁阀");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                // Blocks the calling thread only when needSleep is true; with false the method
                // returns as soon as the outputs are switched and the line is logged.
                if (needSleep) Thread.Sleep(GlobalVar.LoadNozzleOpenVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-打开排料{string.Join(",", indexes)}号吸嘴真空破");
            }
            else
            {
                if (needSleep) Thread.Sleep(GlobalVar.LoadNozzleCloseVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭排料{string.Join(",", indexes)}号吸嘴真空破");
            }
        }
        #endregion

        #region 周转盘吸嘴
        /// <summary>
        /// 周转盘吸嘴真空吸
        /// </summary>
        public static void TurnoverTrayVacSuction(EVacOperator eOperator, bool NeedSleep = true, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;

            // NeedSleep defaults to true, but indexes follows it, so a call that gives only
            // eOperator passes an empty array and returns here without switching anything.
            if (indexes.Length <= 0) return;
            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    // One output per turnover tray cavity, e.g. index 5 switches 周转盘5号穴位真空吸.
                    Ops.On($"周转盘{index}号穴位真空吸");
                }
                else
                {
                    Ops.Off($"周转盘{index}号穴位真空吸");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                // Waits TurnoverTrayOpenVacSuctionDelaytime once, after the last cavity is
                // switched.
                if (NeedSleep) Thread.Sleep(GlobalVar.TurnoverTrayOpenVacSuctionDelaytime);
                MessageQueue.Instance.Insert($"{className}-打开周转盘{string.Join(",", indexes)}号穴位真空吸");
            }
            else
            {
                if (NeedSleep) Thread.Sleep(GlobalVar.TurnoverTrayCloseVacSuctionDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭周转盘{string.Join(",", indexes)}号穴位真空吸");
            }
        }

        /// <summary>
        /// 周转盘吸嘴真空破
        /// </summary>
        public static void TurnoverTrayVacBreak(EVacOperator eOperator, bool bNeedSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;

            if (indexes.Length <= 0) return;

            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    Ops.On($"周转盘{index}号穴位真空破");
                }
                else
                {
                    Ops.Off($"周转盘{index}号穴位真空破");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                // The break delays come from the TurnoverTray break settings, which are separate
                // from the suction settings above.
                if (bNeedSleep) Thread.Sleep(GlobalVar.TurnoverTrayOpenVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-打开周转盘{indexes.ToJoinString(",")}号穴位真空破");
            }
            else
            {
                if (bNeedSleep) Thread.Sleep(GlobalVar.TurnoverTrayCloseVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭周转盘{indexes.ToJoinString(",")}号穴位真空破");
            }
        }
        #endregion

        #region 周转吸嘴
        /// <summary>
        /// 周转吸嘴真空吸
        /// </summary>
        public static void TransitNozzleVacSuction(ETurnoverNozzlePosition nozzlePos, EVacOperator eOperator, bool bNeedSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;

            if (indexes.Length <= 0) return;
            // The loop switches the same outputs whatever nozzlePos is; the position only selects
            // the delay used after switching.
            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    // Transit nozzle outputs are named by index, e.g. index 1 gives 周转1号吸嘴真空吸.
                    Ops.On($"周转{index}号吸嘴真空吸");
                }
                else
                {
                    Ops.Off($"周转{index}号吸嘴真空吸");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                if (bNeedSleep)
                {
                    // Each action has two delay settings: TurnoverTray picks the InTurnoverTray
                    // value, and any other position, including Socket, picks the InSocket value;
                    // open and close each have such a pair.
                    if (nozzlePos == ETurnoverNozzlePosition.TurnoverTray)
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleOpenVacSuctionDelaytimeInTurnoverTray);
                    }
                    else
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleOpenVacSuctionDelaytimeInSocket);
                    }
                }
                MessageQueue.Instance.Insert($"{className}-打开周转吸嘴{string.Join(",", indexes)}号真空吸");
            }
            else
            {
                // Close follows the same position rule, using the close delays.
                if (bNeedSleep)
                {
                    if (nozzlePos == ETurnoverNozzlePosition.TurnoverTray)
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleCloseVacSuctionDelaytimeInTurnoverTray);
                    }
                    else
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleCloseVacSuctionDelaytimeInSocket);
                    }
                }
                MessageQueue.Instance.Insert($"{className}-关闭周转吸嘴{string.Join(",", indexes)}号真空吸");
            }
        }

        /// <summary>
        /// 周转吸嘴真空破
        /// </summary>
        /// <param name="nozzlePos">吸嘴所在位置：取料等待位，穴位上方</param>
        /// <param name="eOperator">开关</param>
        /// <param name="bNeedSleep">是否需要等待</param>
        /// <param name="indexes">n个周转位置</param>
        public static void TransitNozzleVacBreak(ETurnoverNozzlePosition nozzlePos, EVacOperator eOperator, bool bNeedSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;


            // Same early exit and position-based delay choice as TransitNozzleVacSuction, with
            // break outputs and break delays.
            if (indexes.Length <= 0) return;

            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    Ops.On($"周转{index}号吸嘴真空破");
                }
                else
                {
                    Ops.Off($"周转{index}号吸嘴真空破");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                if (bNeedSleep)
                {
                    if (nozzlePos == ETurnoverNozzlePosition.TurnoverTray)
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleOpenVacBreakDelaytimeInTurnoverTray);
                    }
                    else
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleOpenVacBreakDelaytimeInSocket);
                    }
                }
                MessageQueue.Instance.Insert($"{className}-打开周转吸嘴{string.Join(",", indexes)}号真空破");
            }
            else
            {
                if (bNeedSleep)
                {
                    if (nozzlePos == ETurnoverNozzlePosition.TurnoverTray)
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleCloseVacBreakDelaytimeInTurnoverTray);
                    }
                    else
                    {
                        Thread.Sleep(GlobalVar.TurnoverNozzleCloseVacBreakDelaytimeInSocket);
                    }
                }
                MessageQueue.Instance.Insert($"{className}-关闭周转吸嘴{string.Join(",", indexes)}号真空破");
            }
        }
        #endregion

        #region 测试穴位
        /// <summary>
        /// 测试穴位真空吸
        /// </summary>
        public static void TestTrayVacSuction(EVacOperator eOperator, bool bNeedSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;
            // The test cavity helpers use the Press delay settings; an empty list returns before
            // any output is switched or any line is logged.
            if (indexes.Length <= 0) return;
            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    // E.g. index 3 switches 测试3号穴位真空吸.
                    Ops.On($"测试{index}号穴位真空吸");
                }
                else
                {
                    Ops.Off($"测试{index}号穴位真空吸");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                if (bNeedSleep) Thread.Sleep(GlobalVar.PressOpenVacSuctionDelaytime);
                MessageQueue.Instance.Insert($"{className}-打开测试{string.Join(",", indexes)}号穴位真空吸");
            }
            else
            {
                if (bNeedSleep) Thread.Sleep(GlobalVar.PresseCloseVacSuctionDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭测试{string.Join(",", indexes)}号穴位真空吸");
            }
        }

        /// <summary>
        /// 测试穴位真空破
        /// </summary>
        public static void TestTrayVacBreak(EVacOperator eOperator, bool bNeedSleep, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var className = stackTrace.GetMethod().ReflectedType.Name;

            if (indexes.Length <= 0) return;

            foreach (var index in indexes)
            {
                if (eOperator == EVacOperator.Open)
                {
                    // Break outputs follow the pattern 测试{index}号穴位真空破, with the PresseOpen and
                    // PressClose break delays below.
                    Ops.On($"测试{index}号穴位真空破");
                }
                else
                {
                    Ops.Off($"测试{index}号穴位真空破");
                }
            }
            if (eOperator == EVacOperator.Open)
            {
                if (bNeedSleep) Thread.Sleep(GlobalVar.PresseOpenVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-打开测试{string.Join(",", indexes)}号穴位真空破");
            }
            else
            {
                if (bNeedSleep) Thread.Sleep(GlobalVar.PressCloseVacBreakDelaytime);
                MessageQueue.Instance.Insert($"{className}-关闭测试{string.Join(",", indexes)}号穴位真空破");
            }
        }
        #endregion

        #region 独立吸嘴
        /// <summary>
        /// 独立吸嘴真空吸
        /// </summary>
        public static void ForceNozzleVacSuction(EVacOperator eOperator)
        {
            // The standalone nozzle has a single output, so the method takes no index and has no
            // empty-list exit.
            var stackTrace = new StackFrame(1);
            var calssName = stackTrace.GetMethod().ReflectedType.Name;
            if (eOperator == EVacOperator.Open)
            {
                // Here the log line is written before the output is switched, the prefix uses an
                // underscore, and the 100 ms wait always runs, with no flag and no GlobalVar
                // setting.
                MessageQueue.Instance.Insert(calssName + "_打开独立吸头真空吸");
                Ops.On("独立吸头真空吸");
                Thread.Sleep(100);
            }
            else
            {
                MessageQueue.Instance.Insert(calssName + "_关闭独立吸头真空吸");
                Ops.Off("独立吸头真空吸");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Switches the single standalone break output 独立吸头真空破, logging first and then always
        /// waiting 100 ms, in the same way as ForceNozzleVacSuction.
        /// </summary>
        public static void ForceNozzleVacBreak(EVacOperator eOperator, params int[] indexes)
        {
            var stackTrace = new StackFrame(1);
            var calssName = stackTrace.GetMethod().ReflectedType.Name;
            if (eOperator == EVacOperator.Open)
            {
                MessageQueue.Instance.Insert(calssName + "_打开独立吸头真空破");
                Ops.On("独立吸头真空破");
                Thread.Sleep(100);
            }
            else
            {
                MessageQueue.Instance.Insert(calssName + "_关闭独立吸头真空破");
                Ops.Off("独立吸头真空破");
                Thread.Sleep(100);
            }
        }
        #endregion

    }
}
