/*
 * Builds a strip of buttons for one category from the enabled rows of the submenus table, ordered
 * by sortindex, and drops rows that need login unless GlobalUser.IsVender() is true. Each button
 * keeps its DataRow in Tag. Clicking a button marks it selected and uses reflection to create the
 * form named in the row. That form either opens as its own window or replaces the form embedded in
 * panelMain. LoadMenu runs on Load and clicks the first button, ReloadMenu only refreshes
 * captions, and SelectTab clicks the last selected button again.
 */
namespace Seldanor.MotionPlat
{
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SQLite;

    public class SubMenuForm : BaseForm
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Seldanor.Controls.PanelEx panelMain;
        /// <summary>
        /// Filled by LoadMenu and read by ReloadMenu, so ReloadMenu changes nothing before the form
        /// has loaded.
        /// </summary>
        private List<Seldanor.Controls.ButtonEx> buttons = new List<Seldanor.Controls.ButtonEx>();
        /// <summary>
        /// Set by Button_Click and stays null until a button has been clicked.
        /// </summary>
        private Seldanor.Controls.ButtonEx selectedBtn = null;
        /// <summary>
        /// Filters the submenus query. It is set once, in the constructor, before Load builds the
        /// menu.
        /// </summary>
        private string m_category = "";
        private System.ComponentModel.IContainer components = null;
        private Seldanor.DataAccess.SqliteHelper db = new Seldanor.DataAccess.SqliteHelper(false);

        public SubMenuForm(string category)
        {
            InitializeComponent();
            this.m_category = category;
        }

        private void SubMenuForm_Load(object sender, System.EventArgs e)
        {
            this.LoadMenu();
        }

        /// <summary>
        /// Re-runs the LoadMenu query. For each visible row it finds the buttons whose stored row
        /// has the same showtext and resets their caption for the current DefaultLanguage: "zh-CN"
        /// uses showtext and any other value uses showentext. No buttons are added or removed, so a
        /// row enabled since loading is not shown.
        /// </summary>
        public void ReloadMenu()
        {
            string language = Seldanor.MotionPlat.Properties.Settings.Default.DefaultLanguage;
            string sql = "select * from submenus where enable=1 and category=@category order by sortindex asc";
            DataTable dtMenus = db.GetDataTable(sql, new SQLiteParameter("@category", m_category));
            if (dtMenus != null && dtMenus.Rows.Count > 0)
            {
                foreach (DataRow drMenu in dtMenus.Rows)
                {
                    if (drMenu["needlogin"].ToString() == "0" || Seldanor.MotionPlat.Commom.GlobalUser.IsVender())
                    {
                        foreach (Seldanor.Controls.ButtonEx btn in buttons)
                        {
                            var dr = (DataRow)btn.Tag;
                            if (drMenu["showtext"].ToString() == dr["showText"].ToString())
                            {
                                btn.ShowText = language == "zh-CN" ? drMenu["showtext"].ToString() : drMenu["showentext"].ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises Click again, which builds a new instance of that button's form rather than
        /// reusing the old one.
        /// </summary>
        public void SelectTab()
        {
            if (selectedBtn != null)
            {
                selectedBtn.PerformClick();
            }
        }

        private void LoadMenu()
        {
            string language = Seldanor.MotionPlat.Properties.Settings.Default.DefaultLanguage;
            string sql = "select * from submenus where enable=1 and category=@category order by sortindex asc";
            DataTable dtMenus = db.GetDataTable(sql, new SQLiteParameter("@category", m_category));
            if (dtMenus != null && dtMenus.Rows.Count > 0)
            {
                this.buttons.Clear();

                // The count includes rows the login filter may drop later. For example, 4 rows
                // with one login-only row and a non-vendor user give 5 columns but only 3 buttons,
                // in columns 0–2.
                tableLayoutPanel1.ColumnCount = dtMenus.Rows.Count + 1;
                tableLayoutPanel1.ColumnStyles.Clear();

                // Advances only when a button is added, so the buttons occupy contiguous columns
                // from 0.
                int i = 0;

                foreach (DataRow drMenu in dtMenus.Rows)
                {
                    if (drMenu["needlogin"].ToString() == "0" || Seldanor.MotionPlat.Commom.GlobalUser.IsVender())
                    {
                        // The width column gives the absolute column width in pixels and must
                        // parse as an integer; otherwise int.Parse throws and loading stops.
                        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, int.Parse(drMenu["width"].ToString())));
                        var button = new Seldanor.Controls.ButtonEx();
                        // Button_Click and ReloadMenu read the row back from Tag.
                        button.Tag = drMenu;
                        button.Click += new System.EventHandler(this.Button_Click);
                        button.Cursor = System.Windows.Forms.Cursors.Hand;
                        button.BackColor = System.Drawing.Color.FromArgb(19, 52, 104);
                        button.SelectedColor = System.Drawing.Color.DarkRed;
                        button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        button.Margin = new System.Windows.Forms.Padding(0);
                        button.ForeColor = System.Drawing.Color.White;
                        button.Dock = System.Windows.Forms.DockStyle.Fill;
                        button.ShowText = language == "zh-CN" ? drMenu["showtext"].ToString() : drMenu["showentext"].ToString();
                        tableLayoutPanel1.Controls.Add(button, i++, 0);
                        buttons.Add(button);
                    }
                }

                // Shows the first visible entry's form at load time. If every row was filtered
                // out, nothing is clicked.
                if (tableLayoutPanel1.Controls.Count > 0)
                {
                    ((Seldanor.Controls.ButtonEx)tableLayoutPanel1.Controls[0]).PerformClick();
                }
            }
        }

        private void Button_Click(object sender, System.EventArgs e)
        {
            // Clears the selection on every button so that only the clicked one is drawn in
            // SelectedColor.
            foreach (object c in tableLayoutPanel1.Controls)
            {
                if (c is Seldanor.Controls.ButtonEx)
                {
                    ((Seldanor.Controls.ButtonEx)c).Selected = false;
                }
            }


            var button = ((Seldanor.Controls.ButtonEx)sender);
            button.Selected = true;
            button.Invalidate();
            selectedBtn = button;

            // 切换界面
            DataRow dr = (DataRow)button.Tag;
            if (dr != null)
            {
                string formName = dr["formname"].ToString();  // 界面名称

                {
                    // formName must be a full type name in the executable. If the type is not
                    // found, CreateInstance returns null, the Form check below fails and the click
                    // only changes the selection.
                    System.Reflection.Assembly assm = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Seldanor.MotionPlat.exe"));
                    object ctr = null;
                    if (dr["key"].ToString() != "")
                    {
                        // Matches the type name ignoring case and calls a public constructor that
                        // takes the key as its single string argument.
                        ctr = assm.CreateInstance(formName, true, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new object[] { dr["key"].ToString() }, null, null);
                    }
                    else
                    {
                        ctr = assm.CreateInstance(formName);
                    }
                    if (ctr is System.Windows.Forms.Form)
                    {
                        if (dr["target"].ToString() == "_blank")
                        {
                            System.Windows.Forms.Form ctl = (System.Windows.Forms.Form)ctr;
                            ctl.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                            ctl.Show();
                        }
                        else
                        {
                            // Closes any embedded forms first, because Controls.Clear only removes
                            // them and would skip their closing logic.
                            foreach (var item in panelMain.Controls)
                            {
                                if (item is System.Windows.Forms.Form)
                                    (item as System.Windows.Forms.Form).Close();
                            }
                            panelMain.Controls.Clear();

                            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)ctr;
                            // A Form must have TopLevel set to false before it can be added as a
                            // child control of panelMain.
                            frm.TopLevel = false;
                            frm.Dock = System.Windows.Forms.DockStyle.Fill;
                            frm.Visible = true;
                            panelMain.Controls.Add(frm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes the embedded page form together with this one so its own close handling runs.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            if (panelMain != null)
            {
                if (panelMain.Controls.Count > 0)
                {
                    ((System.Windows.Forms.Form)panelMain.Controls[0]).Close();
                }
                panelMain.Controls.Clear();
            }
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a button strip docked at the top, 39 pixels high, with panelMain filling the
        /// rest, and hooks Load up to SubMenuForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelMain = new Seldanor.Controls.PanelEx();
            SuspendLayout();
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1196, 39);
            tableLayoutPanel1.TabIndex = 0;
            //
            // panelMain
            //
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 39);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(1196, 648);
            panelMain.TabIndex = 1;
            //
            // SubMenuForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1196, 687);
            Controls.Add(panelMain);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "SubMenuForm";
            Text = "SubMenuForm";
            Load += new System.EventHandler(SubMenuForm_Load);
            ResumeLayout(false);
        }
    }
}
