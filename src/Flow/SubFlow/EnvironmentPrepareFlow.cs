/*
 * Runs the pre-start station preparation as a step machine on the calling thread. It starts tray
 * preparation for stocks 1, 2 and 3 on pool tasks, then polls StockManager until all of them
 * report ready. Next it runs one TakeTrayFlow pass on the input tray, whose target depends on the
 * "满料1对射光电" sensor. Last it runs ThreePointLocationFlow for the Ng, ReTest, Grr and Ok trays, in
 * that order. The finished flag is shared through the singleton: it is cleared on entry and set
 * again only after the last location step.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{

    using System.Threading.Tasks;
    using Seldanor.MotionPlat.Commom;
    using Seldanor.MotionPlat.Flow.Common;
    using Seldanor.MotionPlat.Flow.NormalFlow;

    /// <summary>
    /// 开机前工站环境准备流程
    /// </summary>
    public class EnvironmentPrepareFlow
    {
        #region Field

        /// <summary>
        /// Created on the first read of Instance; later reads return the same object, so every
        /// caller shares its finished flag and step.
        /// </summary>
        private static EnvironmentPrepareFlow instance = null;
        /// <summary>
        /// True while idle. If Prepare finds it already false, it returns at once, so a second call
        /// during a run does nothing.
        /// </summary>
        private bool finished = true;
        private EEnvironmentPrepareFlowStep flowStep = EEnvironmentPrepareFlowStep.料仓上料;

        #endregion Field

        #region Constructor

        public EnvironmentPrepareFlow() { }

        #endregion Constructor

        #region Properties

        public static EnvironmentPrepareFlow Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EnvironmentPrepareFlow();
                }
                return instance;
            }
        }

        #endregion Properties

        #region Method

        public void Prepare()
        {
            if (this.finished)
            {
                this.finished = false;
            }
            else
            {
                return;
            }
            // Each run restarts from the first step, whatever step the previous run ended in.
            this.flowStep = EEnvironmentPrepareFlowStep.料仓上料;
            while (!this.finished)
            {
                switch (this.flowStep)
                {
                    case EEnvironmentPrepareFlowStep.料仓上料:

                        //逐个料仓子线程处理
                        Task.Run(() =>
                        {
                            StockManager.PrepareTray(1);
                        });
                        Task.Run(() =>
                        {
                            StockManager.PrepareTray(2);
                        });
                        Task.Run(() =>
                        {
                            StockManager.PrepareTray(3);
                        });
                        // The three tasks are not awaited; the next step learns that they are done
                        // only through StockManager.AllReady.
                        this.flowStep = EEnvironmentPrepareFlowStep.等待料仓上料完成;
                        break;

                    case EEnvironmentPrepareFlowStep.等待料仓上料完成:
                        // Checked on every pass of the while loop with no delay between checks,
                        // and the step stays here until all stocks report ready.
                        if (StockManager.AllReady())
                        {
                            this.flowStep = EEnvironmentPrepareFlowStep.上料仓去盖;
                        }

                        break;

                    case EEnvironmentPrepareFlowStep.上料仓去盖:
                        if (Ops.IsOff("满料1对射光电", true))
                        {
                            TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Ok, false);
                        }
                        else
                        {
                            TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Empty, true);
                        }
                        this.flowStep = EEnvironmentPrepareFlowStep.料仓三点定位;
                        break;

                    case EEnvironmentPrepareFlowStep.料仓三点定位:
                        ThreePointLocationFlow.Instance.Location(ETrayType.Ng);
                        ThreePointLocationFlow.Instance.Location(ETrayType.ReTest);
                        ThreePointLocationFlow.Instance.Location(ETrayType.Grr);
                        ThreePointLocationFlow.Instance.Location(ETrayType.Ok);
                        // The four location calls run one after another, and the loop ends only
                        // after the Ok tray is done.
                        this.finished = true;
                        break;
                }
            }
        }

        #endregion Method
    }
}
