// Stand-in for the maker's Seldanor.Controls tray view (not to be had): a grid of slots, numbered
// from 1 row by row, each drawn in the colour of its state.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Seldanor.MotionPlat.Entitys.Trays;

namespace Seldanor.Controls
{
    /// <summary>
    /// Keeps one status per slot of a rows-by-columns grid; ChangeStatus sets one slot or all of
    /// them and repaints, and GetSlot finds a slot by its number or by status. With 3 columns, slot
    /// 5 (i = 4) gets row 4 / 3 + 1 = 2 and column 4 % 3 + 1 = 2.
    /// </summary>
    public enum ESlotStatus
    {
        None,
        Ok,
        Empty,
        HasProduct,
        NG,
        Disable,
    }

    public class TraySlot : BaseTraySlot
    {
        public ESlotStatus Status { get; set; }
    }

    public class RsTray : Control
    {
        private static readonly Dictionary<ESlotStatus, Color> colors = new Dictionary<ESlotStatus, Color>
        {
            { ESlotStatus.None, Color.Gray },
            { ESlotStatus.Ok, Color.WhiteSmoke },
            { ESlotStatus.Empty, Color.Yellow },
            { ESlotStatus.HasProduct, Color.RoyalBlue },
            { ESlotStatus.NG, Color.Red },
            { ESlotStatus.Disable, Color.DimGray },
        };

        private readonly List<TraySlot> slots = new List<TraySlot>();

        public RsTray(int rows, int columns)
        {
            Rows = rows;
            Columns = columns;
            for (int i = 0; i < rows * columns; i++)
            {
                slots.Add(new TraySlot { Index = i + 1, Row = i / columns + 1, Column = i % columns + 1 });
            }
            DoubleBuffered = true;
        }

        public int Rows { get; }
        public int Columns { get; }
        public IReadOnlyList<TraySlot> Slots => slots;

        /// <summary>The slot numbered <paramref name="index"/> (from 1), or null outside the tray.</summary>
        public TraySlot GetSlot(int index) => index >= 1 && index <= slots.Count ? slots[index - 1] : null;

        /// <summary>The first slot in <paramref name="status"/>, or with <paramref name="reverse"/>
        /// the last; null when there is none.</summary>
        public TraySlot GetSlot(ESlotStatus status, bool reverse = false)
        {
            lock (slots)
            {
                return reverse ? slots.LastOrDefault(s => s.Status == status) : slots.FirstOrDefault(s => s.Status == status);
            }
        }

        public void ChangeStatus(ESlotStatus status)
        {
            lock (slots)
            {
                slots.ForEach(s => s.Status = status);
            }
            Invalidate();
        }

        public void ChangeStatus(int index, ESlotStatus status)
        {
            var slot = GetSlot(index);
            if (slot != null) slot.Status = status;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            float w = (float)Width / Columns, h = (float)Height / Rows;
            foreach (var slot in slots)
            {
                var rect = new RectangleF((slot.Column - 1) * w, (slot.Row - 1) * h, w - 1, h - 1);
                using (var brush = new SolidBrush(colors[slot.Status]))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
        }
    }
}
