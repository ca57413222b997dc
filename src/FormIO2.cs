/*
 * Builds an IO page with a menu of card buttons and one shared InAndOut view that shows the IO of
 * the selected card. The constructors only create the panels and decide the layout: with no query
 * the menu is a column docked left, and with a query it is a row docked at the top. On load,
 * AddMneu reads enabled rows from the io table, makes one button per row with its card object in
 * Tag, and clicks the first button. Each click marks that button as selected and passes its card
 * to the shared view, with a size worked out from the screen width.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.Motion;
using Seldanor.Motion.Base;
using System.Data.SQLite;
using Seldanor.DataAccess;

namespace Seldanor.MotionPlat
{
    public partial class FormIO2 : BaseForm
    {
        /// <summary>
        /// Holds every menu button so ClearSelect can unmark them all and AddMneu can click the
        /// first.
        /// </summary>
        List<ButtonEx> btnList = new List<ButtonEx>();
        PanelEx menuPanel;
        PanelEx ioPanel;
        TableLayoutPanel menuTable;
        bool verticalMenu = true;
        /// <summary>
        /// One InAndOut instance is reused for every card, and each click reloads it.
        /// </summary>
        InAndOut inout = new InAndOut();
        string m_query = "";

        public FormIO2()
        {
            InitializeComponent();

            menuPanel = new PanelEx();
            ioPanel = new PanelEx();
            menuPanel.BackColor = Color.FromArgb(11, 16, 36);
            menuTable = new TableLayoutPanel();

        }

        /// <summary>
        /// A null or empty query keeps the vertical menu, and any other text switches to the
        /// horizontal one.
        /// </summary>
        public FormIO2(string query)
        {
            InitializeComponent();

            menuPanel = new PanelEx();
            ioPanel = new PanelEx();
            menuPanel.BackColor = Color.FromArgb(11, 16, 36);
            menuTable = new TableLayoutPanel();

            m_query = query;
            if (m_query != "")
            {
                verticalMenu = false;
            }
            else {
                verticalMenu = true;
            }
        }
        /// <summary>
        /// Both branches put the IO view into a Fill panel and dock the menu to one edge.
        /// </summary>
        private void FormIO2_Load(object sender, EventArgs e)
        {
            if (!verticalMenu)
            {
                ioPanel.Dock = DockStyle.Fill;
                inout.Dock = DockStyle.Fill;
                ioPanel.Controls.Add(inout);

                menuPanel.Height = 50;
                menuPanel.Dock = DockStyle.Top;
                AddMneu();
                menuPanel.Width = 170;
                menuTable.Dock = DockStyle.Fill;
                menuPanel.Controls.Add(menuTable);
                // The menu panel is added after the Fill panel, so it is docked first and claims
                // its edge before the Fill panel takes the rest.
                this.Controls.Add(ioPanel);
                this.Controls.Add(menuPanel);
            }
            else
            {
                ioPanel.Dock = DockStyle.Fill;
                inout.Dock = DockStyle.Fill;
                ioPanel.Controls.Add(inout);
                menuPanel.Dock = DockStyle.Left;
                AddMneu();
                menuTable.Dock = DockStyle.Fill;
                menuPanel.Controls.Add(menuTable);
                this.Controls.Add(ioPanel);
                this.Controls.Add(menuPanel);
            }
        }

        /// <summary>
        /// Builds one button per enabled row, ordered by sortindex, then selects the first one.
        /// </summary>
        private void AddMneu()
        {
            SqliteHelper bll = new SqliteHelper(false);
            DataTable dt = new DataTable();
            //从数据库取出并通过菜单按钮显示
            if (string.IsNullOrEmpty(m_query))
            {
                // verticalMenu is set again here from the query, so both constructors end with the
                // same layout choice before buttons are built.
                verticalMenu = true;
                dt = bll.GetDataTable("select * from io where enable=1 order by sortindex asc");
            }
            else {
                verticalMenu = false;
                // The filter is wrapped in % on both sides, so a query "AB" matches any card name
                // containing "AB", such as "cardAB1".
                dt = bll.GetDataTable("select * from io where enable=1 and cardname like @query order by sortindex asc", new SQLiteParameter("@query", "%" + m_query + "%"));
            }
           
            if (!verticalMenu)
            {
                // The table gets one more column than there are buttons, and each button column
                // gets a fixed width of 120.
                menuTable.ColumnCount = dt.Rows.Count + 1;
                menuTable.RowCount = 1;
                menuTable.ColumnStyles.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    menuTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
                    ButtonEx btn = new ButtonEx();
                    btn.SelectedColor = Color.Red;
                    btn.Cursor = Cursors.Hand;
                    btnList.Add(btn);
                    // The card object itself goes into Tag for Button_Click to read back, and
                    // ushort.Parse throws if cardid is not a whole number in the 0 to 65535 range.
                    btn.Tag = IoManager.Instance.GetCard(ushort.Parse(dt.Rows[i]["cardid"].ToString()), dt.Rows[i]["vender"].ToString().ToLower());
                    btn.Click += new EventHandler(this.Button_Click);
                    btn.ForeColor = Color.White;
                    btn.BackColor = Color.FromArgb(19, 52, 104);
                    btn.Margin = new Padding(0, 3, 0, 0);
                    btn.ShowText = dt.Rows[i]["cardname"].ToString();
                    btn.Dock = DockStyle.Fill;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderColor = Color.White;
                    menuTable.Controls.Add(btn, i, 0);
                }
            }
            else
            {
                // This is the vertical case, with one row per card at a fixed height of 53.
                menuTable.RowCount = dt.Rows.Count + 1;
                menuTable.ColumnCount = 1;
                menuTable.RowStyles.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    menuTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 53F));
                    ButtonEx btn = new ButtonEx();
                    btn.SelectedColor = Color.Red;
                    btn.Cursor = Cursors.Hand;
                    btnList.Add(btn);
                    btn.Tag = IoManager.Instance.GetCard(ushort.Parse(dt.Rows[i]["cardid"].ToString()), dt.Rows[i]["vender"].ToString().ToLower());
                    btn.Click += new EventHandler(this.Button_Click);
                    btn.ForeColor = Color.White;
                    btn.BackColor = Color.FromArgb(19, 52, 104);
                    btn.Margin = new Padding(0, 3, 0, 0);
                    btn.ShowText = dt.Rows[i]["cardname"].ToString();
                    btn.Dock = DockStyle.Fill;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderColor = Color.White;
                    menuTable.Controls.Add(btn, 0, i);
                }    
            }

            // If no rows match, no buttons are made and the IO view stays empty.
            if (btnList != null && btnList.Count > 0)
                btnList[0].PerformClick();
        }

        private void ClearSelect()
        {
            foreach (ButtonEx item in btnList)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// Selects the clicked button and shows its card's IO in the shared view.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            int MenuPanelWidth = 0;
            if (verticalMenu)
            {
                MenuPanelWidth = 170;
            }
            else {
                MenuPanelWidth = 400;
            }
            // The menu width is taken away from the screen width, then the rest is halved, reduced
            // by 130 and split four ways. For example, on a 1920-wide working area with the
            // vertical menu this gives ((1920-170)/2-130)/4 = 186, and 176 is passed on.
            int busize = ((Screen.PrimaryScreen.WorkingArea.Width-MenuPanelWidth) / 2 - 130) / 4;
            ClearSelect();
            ((ButtonEx)sender).Selected = true;
            // If the Tag holds no card, the selection still moves but the view is not reloaded.
            IIOCard card = (IIOCard)((ButtonEx)sender).Tag;
            if (card != null)
                inout.LoadIO(card, busize-10, GlobalUser.UserName);
        }
    }
}
