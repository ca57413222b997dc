/*
 * Keeps the tray controls as static properties and looks one up by tray type in GetTray. Ng,
 * ReTest, Grr, Input, Ok, Grab and Empty map to their properties. NozzleTray cannot be reached
 * through GetTray, any unlisted type returns null, and so does a property that has not been
 * assigned yet.
 */
using Seldanor.Controls;

namespace Seldanor.MotionPlat.Commom
{
    public class GlobalTray
    {
        public static RsTray NgTray { get; set; }
        public static RsTray RetestTray { get; set; }
        public static RsTray GrrTray { get; set; }
        public static RsTray InputTray { get; set; }
        public static RsTray OkTary { get; set; }

        public static RsTray EmptyTray { get; set; }

        public static RsTray NozzleTray { get; set; }

        public static RsTray GrabTray { get; set; }

        public static RsTray GetTray(ETrayType trayType)
        {

            switch (trayType)
            {
                case ETrayType.Ng:
                    return NgTray;
                case ETrayType.ReTest:
                    return RetestTray;
                case ETrayType.Grr:
                    return GrrTray;
                case ETrayType.Input:
                    return InputTray;
                case ETrayType.Ok:
                    return OkTary;
                case ETrayType.Grab:
                    return GrabTray;
                case ETrayType.Empty:
                    return EmptyTray;
                default:
                    return null;

            }
        }
    }
}
