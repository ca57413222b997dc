using Seldanor.Framework;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Worker base class: a single task calls Run repeatedly while the flow is started and the
    /// machine is in auto mode.
    /// </summary>
    public class BaseFlow
    {
        public string FlowName { get; set; }
        /// <summary>
        /// b_IsRun keeps the task alive; b_IsStop only pauses it. The flags are plain bools shared
        /// between threads.
        /// </summary>
        protected bool b_IsRun = false;
        protected bool b_IsStop = true;
        protected string logInfo = "";
        protected string alarmInfo = "";
        protected int stopWaitTime = 10;
        protected int sleepTime = 1;
        /// <summary>
        /// 主线程
        /// </summary>
        private Task mainTask;

        public BaseFlow()
        {
            // The task is created once and never recreated; after Quit, Start runs Task.Start
            // again on the finished task, which throws InvalidOperationException.
            mainTask = new Task(task);
        }

        /// <summary>
        /// 模组运行
        /// </summary>
        public virtual void Run()
        { }

        #region 后台任务

        private void task()
        {
            while (b_IsRun)
            {
                // While paused, or outside auto mode, the loop idles every stopWaitTime ms instead
                // of exiting, so Start can resume it without a new thread.
                if (b_IsStop || !GlobalVar.DeviceIsAuto)
                {
                    System.Threading.Thread.Sleep(stopWaitTime);
                    continue;
                }
                else
                {
                    // Run must return after each short step; a Run that blocks also holds off Stop
                    // and Quit. A step that throws is logged and the loop goes on, so the task
                    // does not end while b_IsRun still reports it running.
                    try
                    {
                        Run();
                    }
                    catch (System.Exception ex)
                    {
                        MessageQueue.Instance.Warn(GetClassName() + ex.Message);
                    }
                    System.Threading.Thread.Sleep(sleepTime);
                }
            }
        }
        #endregion

        #region 公共

        /// <summary>
        /// 停止
        /// </summary>
        public virtual void Stop()
        {
            b_IsStop = true;
        }

        /// <summary>
        /// 退出线程   请放到软件退出处    
        /// </summary>
        public virtual void Quit()
        {
            if (mainTask != null && b_IsRun)
            {
                b_IsRun = false;
                // Blocks the caller until the current Run call returns and the loop sees b_IsRun
                // is false.
                mainTask.Wait();
            }
        }

        /// <summary>
        /// 启动
        /// </summary>
        public virtual void Start()
        {
            // A second Start only clears the pause; this keeps mainTask.Start from being called
            // twice.
            if (b_IsRun)
            {
                b_IsStop = false;
            }
            else
            {
                b_IsRun = true;
                b_IsStop = false;
                mainTask.Start();
            }
        }

        /// <summary>
        /// 是否启动
        /// </summary>
        /// <returns></returns>
        public bool IsRunning()
        {
            return b_IsRun;
        }

        /// <summary>
        /// 虚拟轴延时
        /// </summary>
        public void VirtualAxisSleep()
        {
            if (GlobalVar.VirtualAxis)
            {
                // Only with virtual axes does this pause, to stand in for the time a real move
                // would take.
                System.Threading.Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
            }
        }

        /// <summary>
        /// 获取类名
        /// </summary>
        /// <returns></returns>
        public string GetClassName()
        {
            return GetType().Name + "-";
        }
        #endregion
    }
}
