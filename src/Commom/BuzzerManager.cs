/*
 * Sounds a buzzer output from a background loop driven by two flags: On and Off set whether it
 * should sound, and Exit ends the loop. Run must be called to start the loop. Each pass sounds
 * only while bRun is set, the machine status is not Stop and GlobalVar.DisableBuzzer is false.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Flow;
using System.Threading;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Commom
{
    public  class BuzzerManager
    {
        private static BuzzerManager instance;

        public static BuzzerManager Instance
        {
            get
            {
                // The single instance is created on first access and reused after that.
                if (instance == null)
                    instance = new BuzzerManager();
                return instance;
            }
        }

        public void On()
        {
            bRun = true;
        }

        public void Off()
        {
            bRun = false;
        }

        public void Exit()
        {
            bexit = true;
        }

        private bool bexit = false;
        private bool bRun = false;

        public void Run()
        {
            Task.Run(() =>
            {
                // Timing example: a sounding pass takes 500 + 1000 + 100 = 1600 ms, and an idle
                // pass sleeps 100 + 100 = 200 ms.
                while (!bexit)
                {
                    if (!bRun)
                    {
                        Thread.Sleep(100);
                    }
                    if (bRun)
                    {
                        if (MachineManage.Instance.MachineStatus != EMachineStatus.Stop)
                        {
                            if (!GlobalVar.DisableBuzzer)
                            {
                                Ops.On("蜂鸣器");
                                Thread.Sleep(500);
                                Ops.Off("蜂鸣器");
                                Thread.Sleep(1000);
                            }
                        }
                    }
                    Thread.Sleep(100);
                }
            });
        }
    }
}
