/*
 * Drives the tower light from a one-second timer: SetStatus chooses a mode under a lock, and each
 * tick writes the outputs for that mode. YellowBlink flips 黄灯 on every tick, while Red, Yellow and
 * Green write their three outputs on the first tick after SetStatus and then leave them alone. The
 * constructor and CloseAll write the 报警-prefixed outputs, not the ones the tick writes.
 */
using Seldanor.Motion;
using System.Timers;

namespace Seldanor.MotionPlat.Flow
{
    public class LightManger
    {
        private System.Timers.Timer timer;
        static LightManger instance = null;
        /// <summary>
        /// Starts in YellowBlink, so blinking begins on the first tick without any SetStatus call.
        /// </summary>
        ELightStatus LightStatus = ELightStatus.YellowBlink;
        /// <summary>
        /// In YellowBlink this holds the blink phase. In the steady modes it means the outputs for
        /// the current mode have already been written.
        /// </summary>
        bool on=false;
        readonly object sync = new object();
        private LightManger()
        {
            timer = new Timer();
            // At 1000 ms per tick, the blink period is two seconds: 黄灯 is 0 on one tick and 1 on
            // the next.
            timer.Interval = 1000;
            timer.Elapsed += Timer_Elapsed;
            timer.Enabled=true;
            IoManager.Instance.WriteOut("报警黄灯", 1);
            IoManager.Instance.WriteOut("报警红灯", 1);
            IoManager.Instance.WriteOut("报警绿灯", 1);
        }

        /// <summary>
        /// 关闭所有灯
        /// </summary>
        public void CloseAll()
        {
            IoManager.Instance.WriteOut("报警黄灯", 0);
            IoManager.Instance.WriteOut("报警红灯", 0);
            IoManager.Instance.WriteOut("报警绿灯", 0);
        }

        public static LightManger Instance
        {
            get
            {
                if (instance == null)
                    instance = new LightManger();
                return instance;
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick and SetStatus never interleave, so a new state is written by the next tick.
            lock (sync)
            switch (LightStatus)
            {
                case ELightStatus.YellowBlink:
                    //关掉其他灯
                    IoManager.Instance.WriteOut("红灯", 0);
                    IoManager.Instance.WriteOut("绿灯", 0);
                    // on starts false, both initially and after SetStatus, so blinking always
                    // begins with 黄灯 written as 0.
                    if (!on)
                    {
                        IoManager.Instance.WriteOut("黄灯", 0);
                        on=true;
                    }
                    else
                    {
                        IoManager.Instance.WriteOut("黄灯", 1);
                        on=false;
                    }
                    break;
                case ELightStatus.Red:
                    // Steady modes write once and then set on, so later ticks do nothing until
                    // SetStatus clears it.
                    if (!on)
                    {
                        IoManager.Instance.WriteOut("黄灯", 0);
                        IoManager.Instance.WriteOut("红灯", 1);
                        IoManager.Instance.WriteOut("绿灯", 0);
                        on = true;
                    }
                    break;
                case ELightStatus.Yellow:
                    if (!on)
                    {
                        IoManager.Instance.WriteOut("黄灯", 1);
                        IoManager.Instance.WriteOut("红灯", 0);
                        IoManager.Instance.WriteOut("绿灯", 0);
                        on=true;
                    }
                    break;
                case ELightStatus.Green:
                    if (!on)
                    {
                        IoManager.Instance.WriteOut("黄灯", 0);
                        IoManager.Instance.WriteOut("红灯", 0);
                        IoManager.Instance.WriteOut("绿灯", 1);
                        on=true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="status"></param>
        public void SetStatus(ELightStatus status)
        {
            lock (sync)
            {
                LightStatus = status;
                // Clearing on makes the next tick write the new mode's outputs.
                on = false;
            }
        }
    }
}
