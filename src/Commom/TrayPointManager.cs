/*
 * Caches tray slot coordinates from the TrayPoints table under keys of the form
 * "recipe-tray-slot". LoadPoint clears and refills the cache and forwards every row to
 * TrayRunPointManager, so Init calls it after TrayRunPointManager.Init, and it must be rerun after
 * the table changes.
 */
using System.Collections.Concurrent;
using System.Data;
using Seldanor.DataAccess;
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Commom;

public class TrayPointManager
{
    private static SqliteHelper db = new SqliteHelper(false);

    private static ConcurrentDictionary<string, SlotPoint> trayPoints =
        new ConcurrentDictionary<string, SlotPoint>();

    public static void LoadPoint()
    {
        trayPoints.Clear();
        string sql = "select * from TrayPoints";
        DataTable dt = db.GetDataTable(sql);
        if (dt.IsNotNullorEmpty())
        {
            foreach (DataRow dataRow in dt.Rows)
            {
                var recipeName = dataRow["recipename"].ToString();
                var trayName = dataRow["trayname"].ToString();
                var slotIndex = dataRow["slotIndex"].ToString();
                // float.Parse throws on a non-numeric x or y, which stops the load after the rows
                // already added.
                float x = float.Parse(dataRow["x"].ToString());
                float y = float.Parse(dataRow["y"].ToString());
                var key = $"{recipeName}-{trayName}-{slotIndex}";
                // For duplicate keys the cache keeps the first row, but every row is still passed
                // to TrayRunPointManager.
                if (!trayPoints.ContainsKey(key))
                {
                    trayPoints.TryAdd(key, new SlotPoint(x, y));
                }
                TrayRunPointManager.AddPoint(key, x, y);
                TrayRunPointManager.AddToDataTable(key, x, y); 
            }
        }
    }

    public static SlotPoint? GetSlotPoint(ETrayType trayType, int slotIndex)
    {
        // With recipe R1 and slot 5 the key is "R1-<tray type member name>-5", so a row's trayname
        // must equal the enum member name. Returns null when no row matched.
        string key = $"{GlobalVar.CurRecipe}-{trayType}-{slotIndex}";
        if (trayPoints.ContainsKey(key))
        {
            return trayPoints[key];
        }

        return null;
    }
}
