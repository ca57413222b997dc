/*
 * Lazily creates six simulated testers with Index 1 to 6 and machine codes 761001 to 761006, each
 * connecting and registering as soon as it is built.
 */
using System;

namespace Seldanor.MotionPlat.Entitys
{
    public class SimulateTesterManager
    {
        private static SimulateTesterManager instance;
        public static SimulateTesterManager Instance {
            get {
                if (instance == null)
                {
                    instance = new SimulateTesterManager();
                }
                return instance;
            }
        }
        SimulateTester[] simulateTesters=new SimulateTester[6] ;

        private SimulateTesterManager()
        {
            for (int i = 1; i <= 6; i++)
            {
                simulateTesters[i - 1] = new SimulateTester();
                simulateTesters[i - 1].MachineCode = string.Format("76100{0}", i);
                simulateTesters[i - 1].Index = i;
                simulateTesters[i - 1].Init();
            }
        }

        /// <summary>
        /// Empty; calling Instance.Init() only forces the private constructor to run.
        /// </summary>
        public void Init() { }
    }
}
