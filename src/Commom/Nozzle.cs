/*
 * Tracks the machine's suction nozzles and turns per-nozzle calibration values into axis targets.
 * Nozzle holds one nozzle's product, enable flag and work status, and drives its vacuum outputs
 * and sensor by names built from NozzleIndex. NozzleManager keeps a static list of nozzles that
 * Init fills from the nozzle table; the scheduling queries read that list and the save methods
 * write statuses back. Init must run before any query, because the list starts empty. The offset
 * helpers add nozzle 1 and camera calibration from GlobalVar to base positions, giving X/Y2 moves
 * and Z heights for trays and fixtures.
 */
using System;
 using System.Collections.Generic;
using System.Data;
 using System.Linq;
 using System.Threading.Tasks;
 using Seldanor.Controls;
using Seldanor.DataAccess;
 using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
 using Seldanor.Framework;
namespace Seldanor.MotionPlat.Commom
 {
     /// <summary>
     /// One nozzle's runtime state. Changes to Status stay in memory until Update, SaveAll or
     /// UpdateNozzleStatus writes them out.
     /// </summary>
     public class Nozzle
     {
         SqliteHelper db = new SqliteHelper();
         //产品
         public TestProduct Product { get; set; }

         public int NozzleIndex { get; set; }

         //名称：Nozzle1,Nozzle2...
         public string NozzleName { get; set; }

         /// <summary>
         /// Disabled until Init reads a non-zero enable value from the database.
         /// </summary>
         public bool Enable { get; set; } = false;

        public ENozzleStatus Status { get; set; } = ENozzleStatus.IDLE;


        /// <summary>
        /// Writes only a two-state value to the TrayStatus row for 'DischargeNozzle' at slot
        /// NozzleIndex. IDLE becomes 0 and every other status becomes 1, so ToTest and ToUnload
        /// look the same there.
        /// </summary>
        public bool Update()
         {
             // The write runs on a background task that is waited for: true once the row has
             // changed, false when no row matched, and a database failure reaches the caller.
             return Task.Run(() =>
             {
                SqliteHelper db = new SqliteHelper();
                string statusValueStr = Status == ENozzleStatus.IDLE ? "0" : "1";
                 string sql = $"update TrayStatus set status={statusValueStr} where trayname='DischargeNozzle' and slotindex={NozzleIndex}";
                return db.ExecuteNonQuery(sql) > 0;
             }).Result;
         }

         /// <summary>
         /// Resets the nozzle in memory and marks its slot in the nozzle tray as Ok. The status is
         /// not written to the database here.
         /// </summary>
         public void Clear()
         {
             Product = null;
             Status = ENozzleStatus.IDLE;
             GlobalTray.NozzleTray.ChangeStatus(NozzleIndex, ESlotStatus.Ok);
         }

         /// <summary>
         /// 打开或关闭吸料真空的吸
         /// </summary>
         public void VacSuction(EIoOperate op, string className)
         {
             string msg = string.Empty;
             // Any operation other than Open is handled as a close. Both branches sleep on the
             // calling thread for the configured delay, so the vacuum can settle before the caller
             // moves, and then log the action prefixed with className.
             if (op == EIoOperate.Open)
             {
                 Ops.On($"吸料真空{NozzleIndex}吸");
                 System.Threading.Thread.Sleep(GlobalVar.LoadNozzleOpenVacSuctionDelaytime);
                 msg = $"{className} 打开吸料真空{NozzleIndex}吸";
                 MessageQueue.Instance.Insert(msg);
             }
             else
             {
                 Ops.Off($"吸料真空{NozzleIndex}吸");
                 System.Threading.Thread.Sleep(GlobalVar.LoadNozzleCloseVacSuctionDelaytime);
                 msg = $"{className} 关闭吸料真空{NozzleIndex}吸";
                 MessageQueue.Instance.Insert(msg);
             }
         }

         /// <summary>
         /// 打开或关闭吸料真空的破
         /// </summary>
         public void VacBreak(EIoOperate op, string className)
         {
             string msg = string.Empty;
             // Same pattern as VacSuction but on the vacuum-break output, with its own open and
             // close delays.
             if (op == EIoOperate.Open)
             {
                 Ops.On($"吸料真空{NozzleIndex}破");
                 System.Threading.Thread.Sleep(GlobalVar.LoadNozzleOpenVacBreakDelaytime);
                 msg = $"{className} 打开吸料真空{NozzleIndex}破";
                 MessageQueue.Instance.Insert(msg);
             }
             else
             {
                 Ops.Off($"吸料真空{NozzleIndex}破");
                 System.Threading.Thread.Sleep(GlobalVar.LoadNozzleCloseVacBreakDelaytime);
                 msg = $"{className} 关闭吸料真空{NozzleIndex}破";
                 MessageQueue.Instance.Insert(msg);
             }
         }
         /// <summary>
         /// 检测真空检测是否有料
         /// </summary>
         public bool HasProduct()
         {
             // Reads the vacuum-detect input for this nozzle. When it is on, the nozzle is taken
             // to be holding a part.
             return Ops.IsOn($"吸料真空{NozzleIndex}检测");
         }

     }

     /// <summary>
     /// Static registry shared by every flow. It owns the only list of Nozzle objects, so callers
     /// that change a nozzle through GetNozzle or the queries are changing the shared state.
     /// </summary>
     public static class NozzleManager
     {
         private static SqliteHelper db = new SqliteHelper();
         private static List<Nozzle> nozzles = new List<Nozzle>();

         public static void Init()
         {
             // Clearing first means a repeated Init rebuilds the list instead of adding
             // duplicates.
             nozzles.Clear();
             string sql = "select * from nozzle";
             var dt = db.GetDataTable(sql);
             if (dt != null && dt.Rows.Count > 0)
             {
                 foreach (DataRow row in dt.Rows)
                 {
                     Nozzle nozzle=new Nozzle();
                     // Throws if the column does not parse as an integer. The stored status column
                     // is not read, so every nozzle starts as IDLE.
                     nozzle.NozzleIndex = int.Parse(row["NozzleIndex"].ToString());

                     // Only the exact text "0" disables a nozzle. Any other value, for example "1"
                     // or "2", enables it.
                     if (row["enable"].ToString() == "0")
                     {
                         nozzle.Enable = false;
                     }
                     else
                     {
                         nozzle.Enable = true;
                         nozzle.Status = ENozzleStatus.IDLE;
                     }

                     if (nozzle != null)
                     {
                         nozzles.Add(nozzle);
                     }
                 }
             }
        }

         /// <summary>
         /// Filters by status, ascending NozzleIndex. An exceptNozzle of 0 means no exclusion, so
         /// index 0 can't be excluded. Returns null rather than an empty list when no nozzles are
         /// loaded, but an empty list when none match.
         /// </summary>
         public static List<Nozzle> GetNozzlesByStatus(ENozzleStatus status, int exceptNozzle = 0)
         {
             if (nozzles != null && nozzles.Count > 0)
             {
                 if (exceptNozzle == 0)
                 {
                     // ToUnload ignores Enable, so a nozzle disabled while holding a part can
                     // still be emptied. Every other status needs the nozzle to be enabled.
                     if (status == ENozzleStatus.ToUnload) //允许下料不使能就给过来
                     {
                         return nozzles.Where(n => n.Status == status).OrderBy(n=>n.NozzleIndex).ToList();
                     }
                     else
                     {
                         return nozzles.Where(n => n.Status == status && n.Enable).OrderBy(n => n.NozzleIndex).ToList();
                     }
                 }
                 else
                 {
                     if (status == ENozzleStatus.ToUnload) //允许下料不使能就给过来
                     {
                         return nozzles.Where(n => n.Status == status && n.NozzleIndex != exceptNozzle).OrderBy(n => n.NozzleIndex).ToList();
                     }
                     else
                     {
                         return nozzles.Where(n => n.Status == status && n.NozzleIndex != exceptNozzle && n.Enable).OrderBy(n => n.NozzleIndex).ToList();
                     }
                 }
             }
             return null;
         }

         /// <summary>
         /// Returns the first enabled IDLE nozzle in load order, which is database row order and
         /// not sorted by index. Returns null when none qualifies or nothing is loaded.
         /// </summary>
         public static Nozzle GetIdelNozzle(int exceptNozzle = 0)
         {
             if (nozzles != null && nozzles.Count > 0)
             {
                 if (exceptNozzle == 0)
                 {
                     if (nozzles.Where(n => n.Status == ENozzleStatus.IDLE && n.Enable).Count() > 0)
                     {
                         return nozzles.Where(n => n.Status == ENozzleStatus.IDLE && n.Enable).First();
                     }
                 }
                 else
                 {
                     if (nozzles.Where(n => n.Status == ENozzleStatus.IDLE && n.NozzleIndex != exceptNozzle && n.Enable).Count() > 0)
                     {
                         return nozzles.Where(n => n.Status == ENozzleStatus.IDLE && n.NozzleIndex != exceptNozzle && n.Enable).First();
                     }
                 }
             }
             return null;
         }

         /// <summary>
         /// The -1 result means the list was never loaded. It differs from 0, which means nozzles
         /// exist but none is enabled and idle.
         /// </summary>
         public static int GetIdleNozzleCount()
         {
             if (nozzles != null && nozzles.Count > 0)
             {
                 return nozzles.Where(n => n.Status == ENozzleStatus.IDLE && n.Enable).Count();
             }
             return -1;
         }

         /// <summary>
         /// Unlike the idle queries, this ignores Enable, so a disabled nozzle still holding a part
         /// for testing is returned.
         /// </summary>
         public static Nozzle GetToTestNozzle(int exceptNozzle = 0)
         {
             if (nozzles != null && nozzles.Count > 0)
             {
                 if (exceptNozzle == 0)
                 {
                     var list = nozzles.Where(n => n.Status == ENozzleStatus.ToTest);
                     if (list != null && list.Count() > 0)
                     {
                         return list.First();
                     }
                 }
                 else
                 {
                     var list = nozzles.Where(n => n.Status == ENozzleStatus.ToTest && n.NozzleIndex != exceptNozzle);
                     if (list != null && list.Count() > 0)
                     {
                         return list.First();
                     }
                 }
             }
             return null;
         }

         public static Nozzle GetToUnloadNozzle()
         {
             if (nozzles != null && nozzles.Count > 0)
             {
                 // Ignores Enable, like the ToUnload case in GetNozzlesByStatus, and returns the
                 // first match in load order.
                 var list = nozzles.Where(n => n.Status == ENozzleStatus.ToUnload);
                 if (list != null && list.Count() > 0)
                 {
                     return nozzles.Where(n => n.Status == ENozzleStatus.ToUnload).First();
                 }
             }
             return null;
         }

         /// <summary>
         /// Builds one batch of UPDATE statements, one per nozzle. Status is stored by its enum
         /// name, such as 'IDLE', unlike the 0/1 value that Nozzle.Update writes elsewhere.
         /// </summary>
         public static bool SaveAll()
         {
             var sql = "";
             if (nozzles != null)
             {
                 foreach (var nozzle in nozzles)
                 {
                     sql += "update nozzle set status='" + nozzle.Status + "'" +
                         $" where NozzleIndex={nozzle.NozzleIndex};";

                 }
                 // Succeeds when the helper reports a positive count for the whole batch.
                 return db.ExecuteNonQuery(sql) > 0;
             }
             return false;
         }

         /// <summary>
         /// Persists only the nozzle or nozzles matching nozzleIndex, in the same enum-name format
         /// as SaveAll.
         /// </summary>
         public static bool UpdateNozzleStatus(int nozzleIndex)
         {
             var sql = "";
             if (nozzles != null)
             {
                 foreach (var nozzle in nozzles.Where(n => n.NozzleIndex == nozzleIndex).ToList())
                 {
                     sql += "update nozzle set status='" + nozzle.Status + "'" +
                         $" where NozzleIndex={nozzle.NozzleIndex};";
                 }

                 return db.ExecuteNonQuery(sql) > 0;
             }
             return false;
         }

         public static Nozzle GetNozzle(int nozzleIndex)
         {
             // Returns null for an index that was not loaded.
             return nozzles.Where(n => n.NozzleIndex == nozzleIndex).FirstOrDefault();
         }

         /// <summary>
         /// Returns the live list, not a copy, so changes by the caller affect every later query.
         /// </summary>
         public static List<Nozzle> GetAllNozzles()
         {
             return nozzles;
         }

         /// <summary>
         /// Z height of a nozzle relative to nozzle 1, which is the reference and gets 0. For
         /// example, base heights 5.0 for nozzle 2 and 3.0 for nozzle 1 give 2.0. Indexes outside 1
         /// to 4 also give 0.
         /// </summary>
         public static double GetNozzleOffsetHeight(int nozzleIndex)
         {
             double offset = 0;
             switch (nozzleIndex)
             {
                 case 1:
                     offset = 0;
                     break;
                 case 2:
                     offset = GlobalVar.Nozzle2BaseHeight - GlobalVar.Nozzle1BaseHeight;
                     break;
                 case 3:
                     offset = GlobalVar.Nozzle3BaseHeight - GlobalVar.Nozzle1BaseHeight;
                     break;
                 case 4:
                     offset = GlobalVar.Nozzle4BaseHeight - GlobalVar.Nozzle1BaseHeight;
                     break;
             }
             return offset;
         }

         /// <summary>
         /// X offset of a nozzle's center from nozzle 1's center. Nozzle 1 and unknown indexes give
         /// 0.
         /// </summary>
         public static double GetNozzleOffsetX(int nozzleIndex)
        {
            double offset = 0;
            switch (nozzleIndex)
            {
                case 1:
                    offset = 0;
                    break;
                case 2:
                    offset = GlobalVar.Nozzle2ToNozzle1CenterOffsetX;
                    break;
                case 3:
                    offset = GlobalVar.Nozzle3ToNozzle1CenterOffsetX;
                    break;
                case 4:
                    offset = GlobalVar.Nozzle4ToNozzle1CenterOffsetX;
                    break;
            }
            return offset;
        }

        /// <summary>
        /// Y2-axis counterpart of GetNozzleOffsetX, with the same 0 for nozzle 1 and unknown
        /// indexes.
        /// </summary>
        public static double GetNozzleOffsetY2(int nozzleIndex)
        {
            double offset = 0;
            switch (nozzleIndex)
            {
                case 1:
                    offset = 0;
                    break;
                case 2:
                    offset = GlobalVar.Nozzle2ToNozzle1CenterOffsetY2;
                    break;
                case 3:
                    offset = GlobalVar.Nozzle3ToNozzle1CenterOffsetY2;
                    break;
                case 4:
                    offset = GlobalVar.Nozzle4ToNozzle1CenterOffsetY2;
                    break;
            }
            return offset;
        }

        /// <summary>
        /// Camera-to-nozzle X shift, made of nozzle 1's camera offset plus the nozzle's offset from
        /// nozzle 1. An unknown index returns 0 in total, not just the camera offset.
        /// </summary>
        public static double GetNozzleToCameraOffsetX(int nozzleIndex)
        {
            switch (nozzleIndex)
            {
                case 1:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetX;
                case 2:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetX + GlobalVar.Nozzle2ToNozzle1CenterOffsetX;
                case 3:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetX + GlobalVar.Nozzle3ToNozzle1CenterOffsetX;
                case 4:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetX + GlobalVar.Nozzle4ToNozzle1CenterOffsetX;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Y2 counterpart of GetNozzleToCameraOffsetX, with the same 0 for unknown indexes.
        /// </summary>
        public static double GetNozzleToCameraOffsetY2(int nozzleIndex)
        {
            switch (nozzleIndex)
            {
                case 1:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetY2;
                case 2:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetY2 + GlobalVar.Nozzle2ToNozzle1CenterOffsetY2;
                case 3:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetY2 + GlobalVar.Nozzle3ToNozzle1CenterOffsetY2;
                case 4:
                    return GlobalVar.Nozzle1ToCameraCenterOffsetY2 + GlobalVar.Nozzle4ToNozzle1CenterOffsetY2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Starts from the fixture position, which the log names the fixture camera position, and
        /// shifts X and Y2 so the chosen nozzle, not the camera, sits over that point. Y1 and any
        /// other fields stay as the fixture helper returned them.
        /// </summary>
        public static TargetPosition GetNozzleToFixturePos(int fixtureIndex, int nozzleIndex)
        {
            TargetPosition targetPos = new TargetPosition();
            targetPos = FixtureManager.GetFixtureGrabPos(fixtureIndex);
            //查看夹具加载位置
            MessageQueue.Instance.Insert($"治具拍照位:x:{targetPos.X},y:{targetPos.Y2}");
            targetPos.X += GetNozzleToCameraOffsetX(nozzleIndex);
            targetPos.Y2 += GetNozzleToCameraOffsetY2(nozzleIndex);
            MessageQueue.Instance.Insert($"吸嘴{nozzleIndex}到相机X:x-{GetNozzleToCameraOffsetX(nozzleIndex)},吸嘴{nozzleIndex}到相机Y2-{GetNozzleToCameraOffsetY2(nozzleIndex)}");
            return targetPos;
        }

        public static TargetPosition GetToTraySlot(ETrayType trayType, int slotIndex, int nozzleIndex)
        {

            TargetPosition targetPos = new TargetPosition();
            SlotPoint slotPoint = null;
            // Input tray points come from TrayPointManager. All other tray types use
            // TrayRunPointManager.
            if (trayType == ETrayType.Input)
            {
                slotPoint = TrayPointManager.GetSlotPoint(trayType, slotIndex);
            }
            else
            {
                slotPoint = TrayRunPointManager.GetSlotPoint(trayType, slotIndex);
            }

            // Logged before the null check, so a missing slot is logged with empty values.
            MessageQueue.Instance.Insert($"基础loadx:{slotPoint?.X},loady2:{slotPoint?.Y}");
            if (slotPoint != null)
            {
                double diffx = GlobalVar.Nozzle1ToCameraCenterOffsetX + GetNozzleOffsetX(nozzleIndex);
                double diffy = GlobalVar.Nozzle1ToCameraCenterOffsetY2 + GetNozzleOffsetY2(nozzleIndex);
                MessageQueue.Instance.Insert($"吸嘴偏移x:{diffx},吸嘴偏移x:{diffy}");

                // Example: slot X 100, camera offset 20 and nozzle 2 offset 15 give X 135. For an
                // unknown nozzle index the camera offset is still added here, unlike
                // GetNozzleToCameraOffsetX.
                targetPos.X = slotPoint.X + GlobalVar.Nozzle1ToCameraCenterOffsetX + GetNozzleOffsetX(nozzleIndex);
                // Y1 is always the fixed stock-side position, whatever the slot.
                targetPos.Y1 = GlobalVar.StockSideY1;
                targetPos.Y2 = slotPoint.Y + GlobalVar.Nozzle1ToCameraCenterOffsetY2 + GetNozzleOffsetY2(nozzleIndex);
                return targetPos;
            }
            // Null means the slot index has no stored point, and callers must not move.
            return null;
        }

        /// <summary>
        /// Pick-up Z for a tray type plus the nozzle's height offset. For example, an Ok tray Z of
        /// 10 for nozzle 3 with offset 1.5 gives 11.5. A tray type not listed gives just the
        /// offset.
        /// </summary>
        public static double GetNozzleToTrayTakeProductPos(ETrayType trayType, int nozzleIndex)
        {
            double posZ = 0;
            switch (trayType)
            {
                case ETrayType.Ng:
                    posZ = GlobalVar.NgTrayTakeProductZ;
                    break;
                case ETrayType.ReTest:
                    posZ = GlobalVar.RetestTrayTakeProductZ;
                    break;
                case ETrayType.Grr:
                    posZ = GlobalVar.GrrTrayTakeProductZ;
                    break;
                case ETrayType.Ok:
                    posZ = GlobalVar.OkTrayTakeProductZ;
                    break;
                case ETrayType.Input:
                    posZ = GlobalVar.InputTrayTakeProductZ;
                    break;

            }

            double offsetZ = GetNozzleOffsetHeight(nozzleIndex);
            return posZ + offsetZ;

        }

        /// <summary>
        /// Raises this nozzle's Z axis to position 0 at the global speed. Unlike Go, a failure only
        /// returns false and raises no alarm.
        /// </summary>
        public static bool GotoSafePos(int nozzleIndex)
        {
            var err = AxisControl.GetAxis($"NozzleZ{nozzleIndex}").MovePos(0, GlobalVar.WholeSpeed);
            if (err == Motion.ErrorCode.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Fixture pick-up Z for fixtures 1 to 6, plus the nozzle's height offset. Any other
        /// fixture index uses 0 as the base.
        /// </summary>
        public static double GetFixtureTakeProductPos(int fixtureIndex, int nozzleIndex)
        {
            double posZ = 0;
            switch (fixtureIndex)
            {
                case 1:
                    posZ = GlobalVar.Fixture1TakeProductZ;
                    break;
                case 2:
                    posZ = GlobalVar.Fixture2TakeProductZ;
                    break;
                case 3:
                    posZ = GlobalVar.Fixture3TakeProductZ;
                    break;
                case 4:
                    posZ = GlobalVar.Fixture4TakeProductZ;
                    break;
                case 5:
                    posZ = GlobalVar.Fixture5TakeProductZ;
                    break;
                case 6:
                    posZ = GlobalVar.Fixture6TakeProductZ;
                    break;
            }

            double offsetZ = GetNozzleOffsetHeight(nozzleIndex);
            return posZ + offsetZ;

        }

        /// <summary>
        /// Moves this nozzle's Z axis to pos at the global WholeSpeed.
        /// </summary>
        public static bool Go(Nozzle nozzle, double pos, int speed)
        {
            var err = AxisControl.GetAxis($"NozzleZ{nozzle.NozzleIndex}").MovePos(pos, GlobalVar.WholeSpeed);
            if (err == Motion.ErrorCode.Success)
            {
                return true;
            }
            else
            {
                // On a motion error, shows the axis alarm with a Retry button. False is returned
                // either way, so the retry itself is left to the caller.
                AlarmEntity alram = AlarmCollection.Get($"NozzleZ{nozzle.NozzleIndex}运动异常报警");
                Msgbox.ShowDialog(alram, EButtonType.Retry);
                return false;
            }
        }
    }
}
