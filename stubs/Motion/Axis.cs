// Stand-in for the maker's Seldanor.Motion library (not to be had): the result codes, the axis
// interface and a plain axis that keeps its position, enable and home state. A move ends at its
// target; homing takes a short while, ends in HomeSuccess at position 0, and can be aborted.
using System;
using System.Threading;

namespace Seldanor.Motion
{
    public enum ErrorCode
    {
        Success = 0,
        Fail = 1,
        NotEnabled = 2,
        NotHomed = 3,
        SafeCheckFail = 4,
    }

    public enum EHomeStatus
    {
        NotHomed = 0,
        Homing = 1,
        HomeSuccess = 2,
        HomeFail = 3,
    }
}

namespace Seldanor.Motion.Base
{
    public class AxisConfig
    {
        public string AxisName { get; set; }
        public short CardId { get; set; }
        public short AxisIndex { get; set; }
        public int EnableEncoder { get; set; }
        public double Tolerance { get; set; } = 0.05;
        public IAxis Axis { get; set; }
    }

    public interface IAxis
    {
        string Name { get; }
        AxisConfig Config { get; }
        EHomeStatus HomeStatus { get; }
        /// <summary>Safety checks asked before every move; a false answer refuses the move.</summary>
        event Func<bool> FunSafeCheck;
        ErrorCode MovePos(double pos, int speedPercent);
        ErrorCode Home();
        ErrorCode Abort_Go_Home();
        ErrorCode Stop();
        ErrorCode Enable();
        ErrorCode Disable();
        ErrorCode IsStop(ref bool isStop);
        ErrorCode IsArrived(ref bool arrived);
        ErrorCode IsInPosition(ref bool inPosition);
        ErrorCode GetPrfPosition(ref double pos);
        ErrorCode GetEncoderPosition(ref double pos);
        ErrorCode GetAlarmStatus(ref bool isAlarm);
        ErrorCode GetOrgStatus(out bool atOrigin);
        ErrorCode ComparePulse(ushort channel, bool level);
        ErrorCode SetPosCompare(ushort channel, double[] positions);
    }

    public class Axis : IAxis
    {
        private const int HomeTimeMs = 300;
        private double position;
        private bool enabled;
        private EHomeStatus homeStatus = EHomeStatus.NotHomed;
        private DateTime homeEnd;

        public Axis(AxisConfig config)
        {
            Config = config;
            config.Axis = this;
        }

        public string Name => Config.AxisName;
        public AxisConfig Config { get; }
        public event Func<bool> FunSafeCheck;

        public EHomeStatus HomeStatus
        {
            get
            {
                if (homeStatus == EHomeStatus.Homing && DateTime.Now >= homeEnd)
                {
                    position = 0;
                    homeStatus = EHomeStatus.HomeSuccess;
                }
                return homeStatus;
            }
        }

        public ErrorCode MovePos(double pos, int speedPercent)
        {
            if (!enabled) return ErrorCode.NotEnabled;
            if (FunSafeCheck != null)
            {
                foreach (Func<bool> check in FunSafeCheck.GetInvocationList())
                {
                    if (!check()) return ErrorCode.SafeCheckFail;
                }
            }
            position = pos;
            return ErrorCode.Success;
        }

        public ErrorCode Home()
        {
            if (!enabled) return ErrorCode.NotEnabled;
            homeEnd = DateTime.Now.AddMilliseconds(HomeTimeMs);
            homeStatus = EHomeStatus.Homing;
            return ErrorCode.Success;
        }

        public ErrorCode Abort_Go_Home()
        {
            if (HomeStatus == EHomeStatus.Homing) homeStatus = EHomeStatus.HomeFail;
            return ErrorCode.Success;
        }

        public ErrorCode Stop() => Abort_Go_Home();

        public ErrorCode Enable()
        {
            enabled = true;
            return ErrorCode.Success;
        }

        public ErrorCode Disable()
        {
            enabled = false;
            return ErrorCode.Success;
        }

        public ErrorCode IsStop(ref bool isStop)
        {
            isStop = HomeStatus != EHomeStatus.Homing;
            return ErrorCode.Success;
        }

        public ErrorCode IsArrived(ref bool arrived) => IsStop(ref arrived);

        public ErrorCode IsInPosition(ref bool inPosition) => IsStop(ref inPosition);

        public ErrorCode GetPrfPosition(ref double pos)
        {
            pos = position;
            return ErrorCode.Success;
        }

        public ErrorCode GetEncoderPosition(ref double pos) => GetPrfPosition(ref pos);

        public ErrorCode GetAlarmStatus(ref bool isAlarm)
        {
            isAlarm = false;
            return ErrorCode.Success;
        }

        public ErrorCode GetOrgStatus(out bool atOrigin)
        {
            atOrigin = HomeStatus == EHomeStatus.HomeSuccess && Math.Abs(position) <= Config.Tolerance;
            return ErrorCode.Success;
        }

        public ErrorCode ComparePulse(ushort channel, bool level) => ErrorCode.Success;

        public ErrorCode SetPosCompare(ushort channel, double[] positions) => ErrorCode.Success;

        public override string ToString() => Name;
    }
}
