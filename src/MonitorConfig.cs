/*
 * Builds the left-hand axis menu of a motion monitor form. Each enabled motion card row in the
 * motioncard table gives a card object from the manager that matches its vendor, a tab named by
 * its alias, and one button per configured axis on that tab. Clicking an axis button clears the
 * selection on all axis buttons in every tab, selects the clicked one, and binds its axis to both
 * the move panel and the property panel.
 */
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    public partial class MonitorConfig : BaseForm
    {
        /// <summary>
        /// Holds the axis buttons of all card tabs, so a click can clear the selection across tabs
        /// and not just within its own tab.
        /// </summary>
        List<ButtonEx> axisButtons = new List<ButtonEx>();

        /// <summary>
        /// Filled with the names of the public static properties of Flow.AxisControl.
        /// </summary>
        List<string> axisNames = new List<string>();
        public MonitorConfig()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it adds the tab control to panelLeft,
            // which is created there.
            LoadLeftMenu();
        }
        void LoadLeftMenu()
        {
            TabControlEx tab = new TabControlEx();
            tab.Dock = DockStyle.Fill;
            tab.Alignment = TabAlignment.Top;
            tab.DrawMode = TabDrawMode.OwnerDrawFixed;
            SqliteHelper helper = new SqliteHelper(false);

            //获取轴名
            Type type = typeof(Flow.AxisControl);
            PropertyInfo[] propertyInfos = type.GetProperties(BindingFlags.Public | BindingFlags.Static);
            foreach (var item in propertyInfos)
            {
                axisNames.Add(item.Name);
            }

            // Only rows with CardType 'Motion' and enable=1 become tabs; a null or empty result
            // leaves panelLeft holding a tab control with no pages.
            string s_sql = $"select * from motioncard where CardType='Motion' and enable=1";
            DataTable dt = helper.GetDataTable(s_sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    Seldanor.Motion.Base.ICard card = new Motion.Base.ICard();
                    // The vendor is lowercased before matching, so 'ZTM' and 'ztm' pick the same
                    // manager; the gugaoecat case always asks for card 0 whatever cardid says.
                    switch (row["vender"].ToString().ToLower())
                    {
                        case "ztm":
                            card = Seldanor.Motion.GugaoEcat.ZtmCardManager.Instance.GetCard(short.Parse(row["cardid"].ToString()));
                            break;
                        case "gugaoecat":
                            card = Seldanor.Motion.GugaoEcat.GugaoCardManager.Instance.GetCard(0);
                            break;
                        case "gugao":
                            card = Seldanor.Motion.GugaoPulse.GugaoPulseCardManager.Instance.GetCard(ushort.Parse(row["cardid"].ToString()));
                            break;
                    }
                    TabPage tabPage = new TabPage();
                    tabPage.BackColor = Color.Black;
                    tabPage.ForeColor = Color.White;
                    tabPage.Height = 50;
                    tabPage.Text = row["aliasname"].ToString();
                    tab.TabPages.Add(tabPage);
                    TableLayoutPanel tableLayoutPanel = new TableLayoutPanel();
                    tableLayoutPanel.RowCount = 12;
                    tableLayoutPanel.Padding = new Padding(3, 3, 3, 3);
                    tableLayoutPanel.ResumeLayout();
                    // j counts from 1 and the button goes into row j - 1, so the first axis sits
                    // in row 0 and the third in row 2.
                    int j = 1;
                    foreach (var axisConfig in card.Config.AxisConfigs)
                    {
                        // Each axis gets a fixed 60-pixel row, so ten axes take 600 pixels
                        // whatever the tab height.
                        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
                        ButtonEx buttonEx = new ButtonEx();
                        buttonEx.UnSelectedColor = Color.Black;
                        buttonEx.Selected = false;
                        axisButtons.Add(buttonEx);
                        // The handler captures this iteration's axisConfig, since C# gives each
                        // foreach pass its own variable, so every button binds its own axis.
                        buttonEx.Click += (s, e) =>
                        {
                            ButtonEx current = (ButtonEx)s;
                            axisButtons.ForEach(b =>
                            {
                                b.Selected = false;
                            });
                            current.Selected = true;
                            this.axisMove1.BindAxis(axisConfig.Axis);
                            this.axisProperty1.BindAxis(axisConfig.Axis);
                        };
                        buttonEx.Cursor = Cursors.Hand;
                        buttonEx.ShowText = axisConfig.AxisName;
                        buttonEx.FlatStyle = FlatStyle.Flat;
                        buttonEx.Dock = DockStyle.Fill;
                        buttonEx.FlatAppearance.MouseOverBackColor = Color.Green;
                        buttonEx.ForeColor = Color.White;
                        buttonEx.Padding = new Padding(0);
                        buttonEx.Margin = new Padding(0);
                        buttonEx.Font = new System.Drawing.Font("微软雅黑", 16F);
                        tableLayoutPanel.Controls.Add(buttonEx, 0, j - 1);
                        tableLayoutPanel.Dock = DockStyle.Fill;
                        j++;
                    }
                    tabPage.Controls.Add(tableLayoutPanel);

                }
            }
            // The tab control fills panelLeft, the 292-pixel-wide strip docked on the left by the
            // designer.
            this.panelLeft.Controls.Add(tab);
        }

        /// <summary>
        /// Wired to Load by the designer but empty, so all menu setup happens in the constructor.
        /// </summary>
        private void MonitorConfig_Load(object sender, EventArgs e)
        {

        }
    }
}
