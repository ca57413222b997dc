/*
 * Maps a fixture number from 1 to 6 to the camera grab position for that fixture, taken from
 * GlobalVar settings. X and Y2 differ per fixture, while every fixture shares the same Y1 value,
 * FixtureSideY1.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;

namespace Seldanor.MotionPlat.Commom
{
    public class FixtureManager
    {
        /// <summary>
        /// 获取工装取图的目标坐标点
        /// </summary>
        /// <param name="fixtureIndex"></param>
        /// <returns></returns>
        public static TargetPosition GetFixtureGrabPos(int fixtureIndex)
        {
            // Created before the switch, so an index outside 1 to 6 still returns an object, with
            // none of its fields set by this method.
            TargetPosition pos = new TargetPosition();

            switch (fixtureIndex)
            {
                case 1:
                    pos.X = GlobalVar.Fixture1GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture1GrabImageY2;
                    break;

                case 2:
                    pos.X = GlobalVar.Fixture2GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture2GrabImageY2;
                    break;

                case 3:
                    pos.X = GlobalVar.Fixture3GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture3GrabImageY2;
                    break;

                case 4:
                    pos.X = GlobalVar.Fixture4GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture4GrabImageY2;
                    break;

                case 5:
                    pos.X = GlobalVar.Fixture5GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture5GrabImageY2;
                    break;

                case 6:
                    pos.X = GlobalVar.Fixture6GrabImageX;
                    pos.Y1 = GlobalVar.FixtureSideY1;
                    pos.Y2 = GlobalVar.Fixture6GrabImageY2;
                    break;
            }
            return pos;
        }
    }
}
