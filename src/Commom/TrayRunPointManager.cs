/*
 * Keeps tray slot coordinates in two separate static stores, both keyed by "recipe-tray-slot"
 * strings. A DataTable, whose columns Init creates, is filled by AddToDataTable and queried by
 * GetData for one tray in the current recipe. A ConcurrentDictionary of SlotPoint is loaded from
 * the TrayRunPoints table by LoadPoint, updated by AddPoint and read by GetSlotPoint for the
 * current recipe. The two stores are independent of each other, and no method here writes to the
 * database.
 */
using Seldanor.DataAccess;
using Seldanor.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Seldanor.MotionPlat.Commom
{
    public class TrayRunPointManager
    {
        private static DataTable dtPoints = new DataTable();
        static SqliteHelper db = new SqliteHelper(false);

        public static void Init()
        {
            // Must run once before AddToDataTable or GetData. A second call throws because the
            // column names already exist.
            dtPoints.Columns.Add("Key", typeof(string));
            dtPoints.Columns.Add("RecipeName", typeof(string));
            dtPoints.Columns.Add("TrayName", typeof(string));
            dtPoints.Columns.Add("SlotIndex", typeof(int));
            dtPoints.Columns.Add("X", typeof(double));
            dtPoints.Columns.Add("Y", typeof(double));
        }

        public static void AddToDataTable(string key, double x, double y)
        {
            DataRow row = null;
            // The key needs at least three '-'-separated parts with an integer third part. For
            // example, "R1-Ng-5" gives recipe R1, tray Ng and slot 5. A name that itself contains
            // '-' shifts the parts.
            string[] arr = key.Split('-');
            // A row with the same key is updated in place instead of being added again.
            int count = dtPoints.AsEnumerable().Where(k => k.Field<string>("Key") == key).Count();
            if (count <= 0)
            {
                row = dtPoints.NewRow();
                row["Key"] = key;
                row["RecipeName"] = arr[0];
                row["TrayName"] = arr[1];
                row["SlotIndex"] = int.Parse(arr[2]);
                row["X"] = x;
                row["Y"] = y;
                dtPoints.Rows.Add(row);
            }
            else
            {
                row = dtPoints.AsEnumerable().Where(k => k.Field<string>("Key") == key).First();
                if (row != null)
                {
                    row["RecipeName"] = arr[0];
                    row["TrayName"] = arr[1];
                    row["SlotIndex"] = int.Parse(arr[2]);
                    row["X"] = x;
                    row["Y"] = y;
                }
            }
        }

        public static DataTable GetData(string trayName)
        {
            // Filters by GlobalVar.CurRecipe at the moment of the call. It returns a copied table,
            // or null when no row matches.
            var dr = (from k in dtPoints.AsEnumerable() where k.Field<string>("RecipeName") == GlobalVar.CurRecipe && k.Field<string>("TrayName") == trayName select k);
            if (dr != null && dr.Any())
                return dr.CopyToDataTable();
            return null;
        }

        /// <summary>
        /// 加载点表
        /// </summary>
        public static void LoadPoint()
        {
            trayPoints.Clear();
            string sql = "select * from TrayRunPoints";
            var dt = db.GetDataTable(sql);
            if (ObjectHelper.IsNotNullorEmpty(dt))
            {
                foreach (DataRow buf in dt.Rows)
                {
                    string recipename = buf["recipename"].ToString();
                    string trayname = buf["trayname"].ToString();
                    string slotIndex = buf["slotIndex"].ToString();
                    // float.Parse uses the current thread's culture, so the decimal separator it
                    // expects depends on the culture that is set.
                    float x = float.Parse(buf["x"].ToString());
                    float y = float.Parse(buf["y"].ToString());
                    string str = recipename + "-" + trayname + "-" + slotIndex;
                    // When two database rows give the same key, the first one read is kept.
                    if (!trayPoints.ContainsKey(str))
                    {
                        trayPoints.TryAdd(str, new SlotPoint(x, y));
                    }
                }
            }
        }



        public static SlotPoint GetSlotPoint(ETrayType trayType, int slotIndex)
        {
            // Example: recipe "A", trayType Ok and slot 3 give the key "A-Ok-3". The enum formats
            // as its name, so stored tray names must use the same spelling.
            string key = string.Format("{0}-{1}-{2}", GlobalVar.CurRecipe, trayType, slotIndex);
            if (trayPoints.ContainsKey(key))
            {
                return trayPoints[key];
            }
            return null;
        }

        public static void AddPoint(string key, double x, double y)
        {
            if (trayPoints.ContainsKey(key))
            {
                trayPoints[key] = new SlotPoint(x, y);
            }
            else
            {
                trayPoints.TryAdd(key, new SlotPoint(x, y));
            }
        }
        private static ConcurrentDictionary<string, SlotPoint> trayPoints = new ConcurrentDictionary<string, SlotPoint>();
    }
}
