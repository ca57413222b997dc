namespace Seldanor.MotionPlat.SysConfig
{
    partial class ClampConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClampConfig));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnTeachEmpty2TakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveEmpty2TakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveEmpty2TakeTrayX = new System.Windows.Forms.Button();
            this.txtEmpty2TakeTrayY = new System.Windows.Forms.TextBox();
            this.txtEmpty2TakeTrayX = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTeachEmpty2TakeTrayX = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnTeachMultiTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveMultiTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveMultiTakeTrayX = new System.Windows.Forms.Button();
            this.txtMultiTakeTrayY = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnTeachMultiTakeTrayX = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMultiTakeTrayX = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnTeachNgTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveNgTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveNgTakeTrayX = new System.Windows.Forms.Button();
            this.txtNgTakeTrayY = new System.Windows.Forms.TextBox();
            this.btnTeachNgTakeTrayX = new System.Windows.Forms.Button();
            this.txtNgTakeTrayX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnTeachOkTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveOkTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveOkTakeTrayX = new System.Windows.Forms.Button();
            this.txtOkTakeTrayY = new System.Windows.Forms.TextBox();
            this.btnTeachOkTakeTrayX = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOkTakeTrayX = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnTeachInputTakeTrayY = new System.Windows.Forms.Button();
            this.txtInputTakeTrayY = new System.Windows.Forms.TextBox();
            this.btnMoveInputTakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveInputTakeTrayX = new System.Windows.Forms.Button();
            this.btnTeachInputTakeTrayX = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInputTakeTrayX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnTeachEmpty1TakeTrayY = new System.Windows.Forms.Button();
            this.txtEmpty1TakeTrayY = new System.Windows.Forms.TextBox();
            this.btnTeachEmpty1TakeTrayX = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmpty1TakeTrayX = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMoveEmpty1TakeTrayY = new System.Windows.Forms.Button();
            this.btnMoveEmpty1TakeTrayX = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtClampCenter2UpCameraCenterY = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClampCenter2UpCameraCenterX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx1 = new Seldanor.Controls.PanelEx();
            this.panelEx2 = new Seldanor.Controls.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnTeachEmpty2TakeTrayY);
            this.groupBox9.Controls.Add(this.btnMoveEmpty2TakeTrayY);
            this.groupBox9.Controls.Add(this.btnMoveEmpty2TakeTrayX);
            this.groupBox9.Controls.Add(this.txtEmpty2TakeTrayY);
            this.groupBox9.Controls.Add(this.txtEmpty2TakeTrayX);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.btnTeachEmpty2TakeTrayX);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // btnTeachEmpty2TakeTrayY
            // 
            this.btnTeachEmpty2TakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachEmpty2TakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachEmpty2TakeTrayY, "btnTeachEmpty2TakeTrayY");
            this.btnTeachEmpty2TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachEmpty2TakeTrayY.Name = "btnTeachEmpty2TakeTrayY";
            this.btnTeachEmpty2TakeTrayY.Tag = "LoadY";
            this.btnTeachEmpty2TakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachEmpty2TakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnMoveEmpty2TakeTrayY
            // 
            this.btnMoveEmpty2TakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveEmpty2TakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveEmpty2TakeTrayY, "btnMoveEmpty2TakeTrayY");
            this.btnMoveEmpty2TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveEmpty2TakeTrayY.Name = "btnMoveEmpty2TakeTrayY";
            this.btnMoveEmpty2TakeTrayY.Tag = "LoadY";
            this.btnMoveEmpty2TakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveEmpty2TakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveEmpty2TakeTrayX
            // 
            this.btnMoveEmpty2TakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveEmpty2TakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveEmpty2TakeTrayX, "btnMoveEmpty2TakeTrayX");
            this.btnMoveEmpty2TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveEmpty2TakeTrayX.Name = "btnMoveEmpty2TakeTrayX";
            this.btnMoveEmpty2TakeTrayX.Tag = "LoadX";
            this.btnMoveEmpty2TakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveEmpty2TakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtEmpty2TakeTrayY
            // 
            this.txtEmpty2TakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtEmpty2TakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEmpty2TakeTrayY, "txtEmpty2TakeTrayY");
            this.txtEmpty2TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtEmpty2TakeTrayY.Name = "txtEmpty2TakeTrayY";
            this.txtEmpty2TakeTrayY.Tag = "LoadY";
            this.txtEmpty2TakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtEmpty2TakeTrayX
            // 
            this.txtEmpty2TakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtEmpty2TakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEmpty2TakeTrayX, "txtEmpty2TakeTrayX");
            this.txtEmpty2TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtEmpty2TakeTrayX.Name = "txtEmpty2TakeTrayX";
            this.txtEmpty2TakeTrayX.Tag = "LoadX";
            this.txtEmpty2TakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // btnTeachEmpty2TakeTrayX
            // 
            this.btnTeachEmpty2TakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachEmpty2TakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachEmpty2TakeTrayX, "btnTeachEmpty2TakeTrayX");
            this.btnTeachEmpty2TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachEmpty2TakeTrayX.Name = "btnTeachEmpty2TakeTrayX";
            this.btnTeachEmpty2TakeTrayX.Tag = "LoadX";
            this.btnTeachEmpty2TakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachEmpty2TakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnTeachMultiTakeTrayY);
            this.groupBox8.Controls.Add(this.btnMoveMultiTakeTrayY);
            this.groupBox8.Controls.Add(this.btnMoveMultiTakeTrayX);
            this.groupBox8.Controls.Add(this.txtMultiTakeTrayY);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.btnTeachMultiTakeTrayX);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.txtMultiTakeTrayX);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // btnTeachMultiTakeTrayY
            // 
            this.btnTeachMultiTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachMultiTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachMultiTakeTrayY, "btnTeachMultiTakeTrayY");
            this.btnTeachMultiTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachMultiTakeTrayY.Name = "btnTeachMultiTakeTrayY";
            this.btnTeachMultiTakeTrayY.Tag = "LoadY";
            this.btnTeachMultiTakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachMultiTakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnMoveMultiTakeTrayY
            // 
            this.btnMoveMultiTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveMultiTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveMultiTakeTrayY, "btnMoveMultiTakeTrayY");
            this.btnMoveMultiTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveMultiTakeTrayY.Name = "btnMoveMultiTakeTrayY";
            this.btnMoveMultiTakeTrayY.Tag = "LoadY";
            this.btnMoveMultiTakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveMultiTakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveMultiTakeTrayX
            // 
            this.btnMoveMultiTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveMultiTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveMultiTakeTrayX, "btnMoveMultiTakeTrayX");
            this.btnMoveMultiTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveMultiTakeTrayX.Name = "btnMoveMultiTakeTrayX";
            this.btnMoveMultiTakeTrayX.Tag = "LoadX";
            this.btnMoveMultiTakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveMultiTakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtMultiTakeTrayY
            // 
            this.txtMultiTakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtMultiTakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtMultiTakeTrayY, "txtMultiTakeTrayY");
            this.txtMultiTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtMultiTakeTrayY.Name = "txtMultiTakeTrayY";
            this.txtMultiTakeTrayY.Tag = "LoadY";
            this.txtMultiTakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btnTeachMultiTakeTrayX
            // 
            this.btnTeachMultiTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachMultiTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachMultiTakeTrayX, "btnTeachMultiTakeTrayX");
            this.btnTeachMultiTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachMultiTakeTrayX.Name = "btnTeachMultiTakeTrayX";
            this.btnTeachMultiTakeTrayX.Tag = "LoadX";
            this.btnTeachMultiTakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachMultiTakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtMultiTakeTrayX
            // 
            this.txtMultiTakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtMultiTakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtMultiTakeTrayX, "txtMultiTakeTrayX");
            this.txtMultiTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtMultiTakeTrayX.Name = "txtMultiTakeTrayX";
            this.txtMultiTakeTrayX.Tag = "LoadX";
            this.txtMultiTakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnTeachNgTakeTrayY);
            this.groupBox7.Controls.Add(this.btnMoveNgTakeTrayY);
            this.groupBox7.Controls.Add(this.btnMoveNgTakeTrayX);
            this.groupBox7.Controls.Add(this.txtNgTakeTrayY);
            this.groupBox7.Controls.Add(this.btnTeachNgTakeTrayX);
            this.groupBox7.Controls.Add(this.txtNgTakeTrayX);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // btnTeachNgTakeTrayY
            // 
            this.btnTeachNgTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachNgTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachNgTakeTrayY, "btnTeachNgTakeTrayY");
            this.btnTeachNgTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachNgTakeTrayY.Name = "btnTeachNgTakeTrayY";
            this.btnTeachNgTakeTrayY.Tag = "LoadY";
            this.btnTeachNgTakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachNgTakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnMoveNgTakeTrayY
            // 
            this.btnMoveNgTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveNgTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveNgTakeTrayY, "btnMoveNgTakeTrayY");
            this.btnMoveNgTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveNgTakeTrayY.Name = "btnMoveNgTakeTrayY";
            this.btnMoveNgTakeTrayY.Tag = "LoadY";
            this.btnMoveNgTakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveNgTakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNgTakeTrayX
            // 
            this.btnMoveNgTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveNgTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveNgTakeTrayX, "btnMoveNgTakeTrayX");
            this.btnMoveNgTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNgTakeTrayX.Name = "btnMoveNgTakeTrayX";
            this.btnMoveNgTakeTrayX.Tag = "LoadX";
            this.btnMoveNgTakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveNgTakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtNgTakeTrayY
            // 
            this.txtNgTakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtNgTakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNgTakeTrayY, "txtNgTakeTrayY");
            this.txtNgTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtNgTakeTrayY.Name = "txtNgTakeTrayY";
            this.txtNgTakeTrayY.Tag = "LoadY";
            this.txtNgTakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachNgTakeTrayX
            // 
            this.btnTeachNgTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachNgTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachNgTakeTrayX, "btnTeachNgTakeTrayX");
            this.btnTeachNgTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNgTakeTrayX.Name = "btnTeachNgTakeTrayX";
            this.btnTeachNgTakeTrayX.Tag = "LoadX";
            this.btnTeachNgTakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachNgTakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // txtNgTakeTrayX
            // 
            this.txtNgTakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtNgTakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNgTakeTrayX, "txtNgTakeTrayX");
            this.txtNgTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtNgTakeTrayX.Name = "txtNgTakeTrayX";
            this.txtNgTakeTrayX.Tag = "LoadX";
            this.txtNgTakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnTeachOkTakeTrayY);
            this.groupBox6.Controls.Add(this.btnMoveOkTakeTrayY);
            this.groupBox6.Controls.Add(this.btnMoveOkTakeTrayX);
            this.groupBox6.Controls.Add(this.txtOkTakeTrayY);
            this.groupBox6.Controls.Add(this.btnTeachOkTakeTrayX);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.txtOkTakeTrayX);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // btnTeachOkTakeTrayY
            // 
            this.btnTeachOkTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachOkTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachOkTakeTrayY, "btnTeachOkTakeTrayY");
            this.btnTeachOkTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachOkTakeTrayY.Name = "btnTeachOkTakeTrayY";
            this.btnTeachOkTakeTrayY.Tag = "LoadY";
            this.btnTeachOkTakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachOkTakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnMoveOkTakeTrayY
            // 
            this.btnMoveOkTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveOkTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveOkTakeTrayY, "btnMoveOkTakeTrayY");
            this.btnMoveOkTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveOkTakeTrayY.Name = "btnMoveOkTakeTrayY";
            this.btnMoveOkTakeTrayY.Tag = "LoadY";
            this.btnMoveOkTakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveOkTakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveOkTakeTrayX
            // 
            this.btnMoveOkTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveOkTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveOkTakeTrayX, "btnMoveOkTakeTrayX");
            this.btnMoveOkTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveOkTakeTrayX.Name = "btnMoveOkTakeTrayX";
            this.btnMoveOkTakeTrayX.Tag = "LoadX";
            this.btnMoveOkTakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveOkTakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtOkTakeTrayY
            // 
            this.txtOkTakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtOkTakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtOkTakeTrayY, "txtOkTakeTrayY");
            this.txtOkTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtOkTakeTrayY.Name = "txtOkTakeTrayY";
            this.txtOkTakeTrayY.Tag = "LoadY";
            this.txtOkTakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachOkTakeTrayX
            // 
            this.btnTeachOkTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachOkTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachOkTakeTrayX, "btnTeachOkTakeTrayX");
            this.btnTeachOkTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachOkTakeTrayX.Name = "btnTeachOkTakeTrayX";
            this.btnTeachOkTakeTrayX.Tag = "LoadX";
            this.btnTeachOkTakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachOkTakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtOkTakeTrayX
            // 
            this.txtOkTakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtOkTakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtOkTakeTrayX, "txtOkTakeTrayX");
            this.txtOkTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtOkTakeTrayX.Name = "txtOkTakeTrayX";
            this.txtOkTakeTrayX.Tag = "LoadX";
            this.txtOkTakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnTeachInputTakeTrayY);
            this.groupBox4.Controls.Add(this.txtInputTakeTrayY);
            this.groupBox4.Controls.Add(this.btnMoveInputTakeTrayY);
            this.groupBox4.Controls.Add(this.btnMoveInputTakeTrayX);
            this.groupBox4.Controls.Add(this.btnTeachInputTakeTrayX);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtInputTakeTrayX);
            this.groupBox4.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnTeachInputTakeTrayY
            // 
            this.btnTeachInputTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachInputTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachInputTakeTrayY, "btnTeachInputTakeTrayY");
            this.btnTeachInputTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachInputTakeTrayY.Name = "btnTeachInputTakeTrayY";
            this.btnTeachInputTakeTrayY.Tag = "LoadY";
            this.btnTeachInputTakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachInputTakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // txtInputTakeTrayY
            // 
            this.txtInputTakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtInputTakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtInputTakeTrayY, "txtInputTakeTrayY");
            this.txtInputTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtInputTakeTrayY.Name = "txtInputTakeTrayY";
            this.txtInputTakeTrayY.Tag = "LoadY";
            this.txtInputTakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMoveInputTakeTrayY
            // 
            this.btnMoveInputTakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveInputTakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveInputTakeTrayY, "btnMoveInputTakeTrayY");
            this.btnMoveInputTakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveInputTakeTrayY.Name = "btnMoveInputTakeTrayY";
            this.btnMoveInputTakeTrayY.Tag = "LoadY";
            this.btnMoveInputTakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveInputTakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveInputTakeTrayX
            // 
            this.btnMoveInputTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveInputTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveInputTakeTrayX, "btnMoveInputTakeTrayX");
            this.btnMoveInputTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveInputTakeTrayX.Name = "btnMoveInputTakeTrayX";
            this.btnMoveInputTakeTrayX.Tag = "LoadX";
            this.btnMoveInputTakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveInputTakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachInputTakeTrayX
            // 
            this.btnTeachInputTakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachInputTakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachInputTakeTrayX, "btnTeachInputTakeTrayX");
            this.btnTeachInputTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachInputTakeTrayX.Name = "btnTeachInputTakeTrayX";
            this.btnTeachInputTakeTrayX.Tag = "LoadX";
            this.btnTeachInputTakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachInputTakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtInputTakeTrayX
            // 
            this.txtInputTakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtInputTakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtInputTakeTrayX, "txtInputTakeTrayX");
            this.txtInputTakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtInputTakeTrayX.Name = "txtInputTakeTrayX";
            this.txtInputTakeTrayX.Tag = "LoadX";
            this.txtInputTakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnTeachEmpty1TakeTrayY);
            this.groupBox2.Controls.Add(this.txtEmpty1TakeTrayY);
            this.groupBox2.Controls.Add(this.btnTeachEmpty1TakeTrayX);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtEmpty1TakeTrayX);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnMoveEmpty1TakeTrayY);
            this.groupBox2.Controls.Add(this.btnMoveEmpty1TakeTrayX);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnTeachEmpty1TakeTrayY
            // 
            this.btnTeachEmpty1TakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachEmpty1TakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachEmpty1TakeTrayY, "btnTeachEmpty1TakeTrayY");
            this.btnTeachEmpty1TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnTeachEmpty1TakeTrayY.Name = "btnTeachEmpty1TakeTrayY";
            this.btnTeachEmpty1TakeTrayY.Tag = "LoadY";
            this.btnTeachEmpty1TakeTrayY.UseVisualStyleBackColor = false;
            this.btnTeachEmpty1TakeTrayY.Click += new System.EventHandler(this.Teach_Click);
            // 
            // txtEmpty1TakeTrayY
            // 
            this.txtEmpty1TakeTrayY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtEmpty1TakeTrayY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEmpty1TakeTrayY, "txtEmpty1TakeTrayY");
            this.txtEmpty1TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.txtEmpty1TakeTrayY.Name = "txtEmpty1TakeTrayY";
            this.txtEmpty1TakeTrayY.Tag = "LoadY";
            this.txtEmpty1TakeTrayY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachEmpty1TakeTrayX
            // 
            this.btnTeachEmpty1TakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachEmpty1TakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachEmpty1TakeTrayX, "btnTeachEmpty1TakeTrayX");
            this.btnTeachEmpty1TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnTeachEmpty1TakeTrayX.Name = "btnTeachEmpty1TakeTrayX";
            this.btnTeachEmpty1TakeTrayX.Tag = "LoadX";
            this.btnTeachEmpty1TakeTrayX.UseVisualStyleBackColor = false;
            this.btnTeachEmpty1TakeTrayX.Click += new System.EventHandler(this.Teach_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtEmpty1TakeTrayX
            // 
            this.txtEmpty1TakeTrayX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtEmpty1TakeTrayX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEmpty1TakeTrayX, "txtEmpty1TakeTrayX");
            this.txtEmpty1TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.txtEmpty1TakeTrayX.Name = "txtEmpty1TakeTrayX";
            this.txtEmpty1TakeTrayX.Tag = "LoadX";
            this.txtEmpty1TakeTrayX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnMoveEmpty1TakeTrayY
            // 
            this.btnMoveEmpty1TakeTrayY.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveEmpty1TakeTrayY.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveEmpty1TakeTrayY, "btnMoveEmpty1TakeTrayY");
            this.btnMoveEmpty1TakeTrayY.ForeColor = System.Drawing.Color.White;
            this.btnMoveEmpty1TakeTrayY.Name = "btnMoveEmpty1TakeTrayY";
            this.btnMoveEmpty1TakeTrayY.Tag = "LoadY";
            this.btnMoveEmpty1TakeTrayY.UseVisualStyleBackColor = false;
            this.btnMoveEmpty1TakeTrayY.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveEmpty1TakeTrayX
            // 
            this.btnMoveEmpty1TakeTrayX.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveEmpty1TakeTrayX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveEmpty1TakeTrayX, "btnMoveEmpty1TakeTrayX");
            this.btnMoveEmpty1TakeTrayX.ForeColor = System.Drawing.Color.White;
            this.btnMoveEmpty1TakeTrayX.Name = "btnMoveEmpty1TakeTrayX";
            this.btnMoveEmpty1TakeTrayX.Tag = "LoadX";
            this.btnMoveEmpty1TakeTrayX.UseVisualStyleBackColor = false;
            this.btnMoveEmpty1TakeTrayX.Click += new System.EventHandler(this.Move_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtClampCenter2UpCameraCenterY);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtClampCenter2UpCameraCenterX);
            this.groupBox5.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // txtClampCenter2UpCameraCenterY
            // 
            this.txtClampCenter2UpCameraCenterY.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtClampCenter2UpCameraCenterY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtClampCenter2UpCameraCenterY, "txtClampCenter2UpCameraCenterY");
            this.txtClampCenter2UpCameraCenterY.ForeColor = System.Drawing.Color.White;
            this.txtClampCenter2UpCameraCenterY.Name = "txtClampCenter2UpCameraCenterY";
            this.txtClampCenter2UpCameraCenterY.Tag = "TurnoverY";
            this.txtClampCenter2UpCameraCenterY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtClampCenter2UpCameraCenterX
            // 
            this.txtClampCenter2UpCameraCenterX.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtClampCenter2UpCameraCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtClampCenter2UpCameraCenterX, "txtClampCenter2UpCameraCenterX");
            this.txtClampCenter2UpCameraCenterX.ForeColor = System.Drawing.Color.White;
            this.txtClampCenter2UpCameraCenterX.Name = "txtClampCenter2UpCameraCenterX";
            this.txtClampCenter2UpCameraCenterX.Tag = "TurnoverY";
            this.txtClampCenter2UpCameraCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.panel1);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button6);
            this.groupBox10.Controls.Add(this.button5);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button6.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.Tag = "LoadX";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.Tag = "LoadX";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button4, "button4");
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Name = "button4";
            this.button4.Tag = "夹爪气缸动位";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Name = "button2";
            this.button2.Tag = "上下气缸动位";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button3, "button3");
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Name = "button3";
            this.button3.Tag = "夹爪气缸原位";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Name = "button1";
            this.button1.Tag = "上下气缸原位";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ClampConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "ClampConfig";
            this.Load += new System.EventHandler(this.ClampConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtClampCenter2UpCameraCenterX;
        private System.Windows.Forms.Label label2;
        private Seldanor.Controls.PanelEx panelEx1;
        private Seldanor.Controls.PanelEx panelEx2;
        private System.Windows.Forms.TextBox txtClampCenter2UpCameraCenterY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnMoveEmpty2TakeTrayX;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnMoveMultiTakeTrayX;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnMoveNgTakeTrayX;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnMoveOkTakeTrayX;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnMoveInputTakeTrayX;
        private System.Windows.Forms.Button btnMoveEmpty1TakeTrayX;
        private System.Windows.Forms.Button btnTeachEmpty2TakeTrayY;
        private System.Windows.Forms.TextBox txtEmpty2TakeTrayY;
        private System.Windows.Forms.TextBox txtEmpty2TakeTrayX;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnTeachEmpty2TakeTrayX;
        private System.Windows.Forms.Button btnTeachMultiTakeTrayY;
        private System.Windows.Forms.TextBox txtMultiTakeTrayY;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnTeachMultiTakeTrayX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMultiTakeTrayX;
        private System.Windows.Forms.Button btnTeachNgTakeTrayY;
        private System.Windows.Forms.TextBox txtNgTakeTrayY;
        private System.Windows.Forms.Button btnTeachNgTakeTrayX;
        private System.Windows.Forms.TextBox txtNgTakeTrayX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnTeachOkTakeTrayY;
        private System.Windows.Forms.TextBox txtOkTakeTrayY;
        private System.Windows.Forms.Button btnTeachOkTakeTrayX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtOkTakeTrayX;
        private System.Windows.Forms.Button btnTeachInputTakeTrayY;
        private System.Windows.Forms.TextBox txtInputTakeTrayY;
        private System.Windows.Forms.Button btnTeachInputTakeTrayX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInputTakeTrayX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTeachEmpty1TakeTrayY;
        private System.Windows.Forms.TextBox txtEmpty1TakeTrayY;
        private System.Windows.Forms.Button btnTeachEmpty1TakeTrayX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEmpty1TakeTrayX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMoveOkTakeTrayY;
        private System.Windows.Forms.Button btnMoveInputTakeTrayY;
        private System.Windows.Forms.Button btnMoveEmpty1TakeTrayY;
        private System.Windows.Forms.Button btnMoveEmpty2TakeTrayY;
        private System.Windows.Forms.Button btnMoveMultiTakeTrayY;
        private System.Windows.Forms.Button btnMoveNgTakeTrayY;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Timer timer1;
    }
}
