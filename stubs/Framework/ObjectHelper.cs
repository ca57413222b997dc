// Stand-in for the maker's Seldanor.Framework object helpers (not to be had).
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Seldanor.Framework
{
    public static class ObjectHelper
    {
        public static bool IsNotNullorEmpty(this DataTable dt) => dt != null && dt.Rows.Count > 0;

        public static string ToJoinString<T>(this IEnumerable<T> items, string separator) => string.Join(separator, items);
    }

    public static class ControlManager
    {
        /// <summary>
        /// The first control named <paramref name="name"/> below <paramref name="parent"/>, at any depth.
        /// </summary>
        public static Control FindControl(Control parent, string name)
        {
            var found = parent.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
