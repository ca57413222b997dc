using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 只读表格窗体: 表格按定时器刷新(RefreshView), 窗体关闭时停止
    /// </summary>
    public abstract class TimedGridForm : BaseFormHeader
    {
        protected readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            ForeColor = Color.Black,
        };
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so RefreshView may update the grid directly.
        /// </summary>
        private readonly Timer timer = new Timer();

        /// <param name="columns">列名与标题, 依次成对</param>
        protected TimedGridForm(string gridName, int interval, params string[] columns)
        {
            grid.Name = gridName;
            // An odd trailing name without a header is ignored.
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                grid.Columns.Add(columns[i], columns[i + 1]);
            }
            // Every subclass must define a "colSN" column. Otherwise the indexer returns null and
            // this line throws.
            grid.Columns["colSN"].FillWeight = 250;
            this.Controls.Add(grid);
            timer.Interval = interval;
            timer.Tick += (s, e) => RefreshView();
            // No tick can fire before this constructor and the subclass constructor have finished
            // on the UI thread.
            timer.Start();
        }

        protected abstract void RefreshView();

        /// <summary>表格行数与数据一致后, 返回各行的单元格</summary>
        protected DataGridViewCellCollection[] Rows(int count)
        {
            // With an unchanged count the rows are kept, so selection and scrolling survive the
            // refresh.
            if (grid.Rows.Count != count)
            {
                grid.Rows.Clear();
                if (count > 0)
                {
                    // Rows.Add requires a count of at least 1, so zero only clears the grid.
                    grid.Rows.Add(count);
                }
            }
            // A negative count throws here.
            var cells = new DataGridViewCellCollection[count];
            for (int i = 0; i < count; i++)
            {
                cells[i] = grid.Rows[i].Cells;
            }
            return cells;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
