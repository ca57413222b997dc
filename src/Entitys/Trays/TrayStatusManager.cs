/*
 * Saves per-slot tray status in the traystatus table and restores it onto the tray controls held
 * by GlobalTray. Fill writes status 1 and Clear writes 0, for a whole tray or one slot; the Update
 * methods write any given status to one slot or several. All writes run on a background task and
 * return at once, so a read that follows may still see the old value. Init disables every slot on
 * the tray's control, then marks each stored slot Ok when its status is 1 and Disable otherwise,
 * so slots with no stored row stay disabled.
 */
using Seldanor.Controls;
using Seldanor.DataAccess;

using System.Data.SQLite;

namespace Seldanor.MotionPlat.Entitys.Trays
{
    public static class TrayStatusManager
    {
        static SqliteHelper db = new SqliteHelper(false);

        /// <summary>
        /// 填充整个盘的状态  机器刚启动时候需要 
        /// </summary>
        /// <param name="trayType"></param>
        public static void Fill(Seldanor.MotionPlat.Commom.ETrayType trayType)
        {
            // The task is not awaited, so an exception from the query stays inside the task and is
            // not seen by the caller.
            System.Threading.Tasks.Task.Run(() =>
            {
                // The tray name is the enum's name; for example, ETrayType.Ng matches rows whose
                // trayname is 'Ng'.
                string sql = "update traystatus set status=1 where trayname='" + trayType.ToString() + "'";
                db.ExecuteNonQuery(sql);
            });
        }

        public static void Fill(Seldanor.MotionPlat.Commom.ETrayType trayType, int slotIndex)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Only the row with this trayname and slotindex is set to 1.
                string sql = string.Format("update traystatus set status=1 where trayname='{0}' and slotindex={1}", trayType.ToString(), slotIndex);
                db.ExecuteNonQuery(sql);
            });
        }

        /// <summary>
        /// 清空整个盘的状态  机器刚启动时候需要 
        /// </summary>
        /// <param name="trayType"></param>
        public static void Clear(Seldanor.MotionPlat.Commom.ETrayType trayType)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                string sql = "update traystatus set status=0 where trayname='" + trayType.ToString() + "'";
                db.ExecuteNonQuery(sql);
            });
        }
        /// <summary>
        /// 清空指定槽位的状态
        /// </summary>
        /// <param name="trayType"></param>
        /// <param name="slotindex"></param>
        public static void Clear(Seldanor.MotionPlat.Commom.ETrayType trayType, int slotindex)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                string sql = string.Format("update traystatus set status=0 where trayname='{0}' and slotindex={1}", trayType.ToString(), slotindex);
                db.ExecuteNonQuery(sql);
            });
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="trayType"></param>
        public static void Init(Seldanor.MotionPlat.Commom.ETrayType trayType)
        {
            // Requires a tray type that GlobalTray.GetTray maps to an assigned control, because
            // the control is used here before any query runs.
            Commom.GlobalTray.GetTray(trayType).ChangeStatus(Controls.ESlotStatus.Disable);
            string sql = "select * from traystatus where trayname='" + trayType.ToString() + "'";
            var dt = db.GetDataTable(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow item in dt.Rows)
                {
                    // Status 1 marks a slot as usable (Ok); any other stored value disables
                    // it.
                    if (item["status"].ToString() == "1")
                    {
                        // The stored slotindex is passed directly to ChangeStatus as the slot
                        // index.
                        Commom.GlobalTray.GetTray(trayType).ChangeStatus(int.Parse(item["slotindex"].ToString()), Controls.ESlotStatus.Ok);
                    }
                    else
                    {
                        Commom.GlobalTray.GetTray(trayType).ChangeStatus(int.Parse(item["slotindex"].ToString()), Controls.ESlotStatus.Disable);
                    }
                }
            }

        }

        #region 

        /// <summary>
        /// 初始化下料盘
        /// </summary>
        public static void InitDischargeNozzle()
        {

        }

        /// <summary>
        /// 初始化翻转盘
        /// </summary>
        public static void InitTrunoverTray()
        {

        }

        /// <summary>
        /// 初始化收料吸嘴
        /// </summary>
        public static void InitTurnoverNozzle()
        {

        }

        /// <summary>
        /// 初始化工装盘
        /// </summary>
        public static void InitFixtureTray()
        {

        }

        #endregion

        /// <summary>
        /// 异步更新料盘状态
        /// </summary>
        /// <param name="trayname"></param>
        /// <param name="slot"></param>
        /// <param name="status"></param>
        public static void UpdateSlotAsync(string trayname, int slot, int status)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Status and slot are written into the SQL text, while the tray name is passed as
                // the @trayname parameter.
                string sql = string.Format("update traystatus set status={0} where trayname=@trayname and slotindex= {1}", status, slot);
                db.ExecuteNonQuery(sql, new SQLiteParameter("@trayname", trayname));
            });


        }
        public static void UpdateMultiSlotAsync(string trayname, int[] slots, int status)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Example: slots {2,5,7} with status 0 produce "... slotindex in(2,5,7)", and an
                // empty array produces "in()".
                string slotIndex = string.Join(",", slots);
                string sql = string.Format("update traystatus set status={0} where trayname=@trayname and slotindex in({1})", status, slotIndex);
                db.ExecuteNonQuery(sql, new SQLiteParameter("@trayname", trayname));
            });


        }
    }
}
