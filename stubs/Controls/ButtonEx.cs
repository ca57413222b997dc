// Stand-in for the maker's Seldanor.Controls library (not to be had): plain WinForms controls with
// the members the program uses. ButtonEx draws its text on its selected or unselected colour;
// PanelEx is a plain panel; TabControlEx draws its own tab captions.
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.Controls
{
    /// <summary>The menu buttons' icons.</summary>
    public enum EButtonType
    {
        None,
        Main,
        Recipe,
        System,
        About,
        Data,
        Language,
        Permission,
        Quit,
    }

    public class ButtonEx : Button
    {
        private bool selected;
        private string showText = "";

        public EButtonType ButtonType { get; set; }
        /// <summary>The icon font's glyph; the stand-in draws text only.</summary>
        public string ShowIcon { get; set; }
        public Color SelectedColor { get; set; } = Color.FromArgb(0, 122, 204);
        public Color UnSelectedColor { get; set; } = Color.FromArgb(46, 46, 46);

        public string ShowText
        {
            get => showText;
            set
            {
                showText = value ?? "";
                Invalidate();
            }
        }

        public bool Selected
        {
            get => selected;
            set
            {
                selected = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var back = new SolidBrush(Selected ? SelectedColor : UnSelectedColor))
            {
                e.Graphics.FillRectangle(back, ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, ShowText, Font, ClientRectangle, Enabled ? ForeColor : Color.Gray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class PanelEx : Panel
    {
    }

    public class TabControlEx : TabControl
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var page = TabPages[e.Index];
            bool current = e.Index == SelectedIndex;
            using (var back = new SolidBrush(current ? Color.FromArgb(0, 122, 204) : Color.Black))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
