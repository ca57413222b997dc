using System;
using System.Drawing;
using System.Windows.Forms;
using Seldanor.MotionPlat.Entitys;

namespace Seldanor.MotionPlat
{
    partial class UFixture
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            lblFixtureName = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            lblSN = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            lblLastCT = new System.Windows.Forms.Label();
            lblPassCount = new System.Windows.Forms.Label();
            lblTotalCount = new System.Windows.Forms.Label();
            lblYield = new System.Windows.Forms.Label();
            lblResult = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblIndex = new System.Windows.Forms.Label();
            btnReset = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(lblFixtureName);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(304, 36);
            panel1.TabIndex = 0;
            // 
            // lblFixtureName
            // 
            lblFixtureName.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            lblFixtureName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFixtureName.Font = new System.Drawing.Font("宋体", 15F);
            lblFixtureName.ForeColor = System.Drawing.Color.White;
            lblFixtureName.Location = new System.Drawing.Point(0, 0);
            lblFixtureName.Name = "lblFixtureName";
            lblFixtureName.Size = new System.Drawing.Size(302, 34);
            lblFixtureName.TabIndex = 1;
            lblFixtureName.Text = "title";
            lblFixtureName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 1);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(label7, 0, 3);
            tableLayoutPanel1.Controls.Add(label8, 0, 4);
            tableLayoutPanel1.Controls.Add(label9, 0, 5);
            tableLayoutPanel1.Controls.Add(label10, 0, 6);
            tableLayoutPanel1.Controls.Add(label11, 0, 7);
            tableLayoutPanel1.Controls.Add(label12, 0, 8);
            tableLayoutPanel1.Controls.Add(label13, 0, 9);
            tableLayoutPanel1.Controls.Add(lblStatus, 1, 3);
            tableLayoutPanel1.Controls.Add(lblSN, 1, 2);
            tableLayoutPanel1.Controls.Add(lblName, 1, 1);
            tableLayoutPanel1.Controls.Add(lblLastCT, 1, 4);
            tableLayoutPanel1.Controls.Add(lblPassCount, 1, 5);
            tableLayoutPanel1.Controls.Add(lblTotalCount, 1, 6);
            tableLayoutPanel1.Controls.Add(lblYield, 1, 7);
            tableLayoutPanel1.Controls.Add(lblResult, 1, 8);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 9);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 36);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(304, 388);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Black;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.ForeColor = System.Drawing.Color.IndianRed;
            label1.Location = new System.Drawing.Point(4, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(84, 37);
            label1.TabIndex = 0;
            label1.Text = "Header";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Black;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.ForeColor = System.Drawing.Color.IndianRed;
            label2.Location = new System.Drawing.Point(95, 1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(205, 37);
            label2.TabIndex = 1;
            label2.Text = "Parameter";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(4, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 37);
            label3.TabIndex = 2;
            label3.Text = "Name";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(4, 77);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 37);
            label4.TabIndex = 2;
            label4.Text = "SN";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(4, 115);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(84, 37);
            label7.TabIndex = 2;
            label7.Text = "Status";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(4, 153);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(84, 37);
            label8.TabIndex = 2;
            label8.Text = "LastCT";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Location = new System.Drawing.Point(4, 191);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(84, 37);
            label9.TabIndex = 2;
            label9.Text = "Pass";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(4, 229);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(84, 37);
            label10.TabIndex = 2;
            label10.Text = "Total";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(4, 267);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(84, 37);
            label11.TabIndex = 2;
            label11.Text = "Yield";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(4, 305);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(84, 37);
            label12.TabIndex = 2;
            label12.Text = "Result";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.Dock = System.Windows.Forms.DockStyle.Fill;
            label13.Location = new System.Drawing.Point(4, 343);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(84, 44);
            label13.TabIndex = 2;
            label13.Text = "Reset";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            lblStatus.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            lblStatus.Location = new System.Drawing.Point(92, 115);
            lblStatus.Margin = new System.Windows.Forms.Padding(0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(211, 37);
            lblStatus.TabIndex = 3;
            lblStatus.Text = "None";
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSN
            // 
            lblSN.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSN.Location = new System.Drawing.Point(95, 77);
            lblSN.Name = "lblSN";
            lblSN.Size = new System.Drawing.Size(205, 37);
            lblSN.TabIndex = 4;
            lblSN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblName.Location = new System.Drawing.Point(95, 39);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(205, 37);
            lblName.TabIndex = 4;
            lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastCT
            // 
            lblLastCT.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLastCT.Location = new System.Drawing.Point(95, 153);
            lblLastCT.Name = "lblLastCT";
            lblLastCT.Size = new System.Drawing.Size(205, 37);
            lblLastCT.TabIndex = 4;
            lblLastCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPassCount
            // 
            lblPassCount.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPassCount.Location = new System.Drawing.Point(95, 191);
            lblPassCount.Name = "lblPassCount";
            lblPassCount.Size = new System.Drawing.Size(205, 37);
            lblPassCount.TabIndex = 4;
            lblPassCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalCount
            // 
            lblTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTotalCount.Location = new System.Drawing.Point(95, 229);
            lblTotalCount.Name = "lblTotalCount";
            lblTotalCount.Size = new System.Drawing.Size(205, 37);
            lblTotalCount.TabIndex = 4;
            lblTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblYield
            // 
            lblYield.Dock = System.Windows.Forms.DockStyle.Fill;
            lblYield.Location = new System.Drawing.Point(95, 267);
            lblYield.Name = "lblYield";
            lblYield.Size = new System.Drawing.Size(205, 37);
            lblYield.TabIndex = 4;
            lblYield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResult
            // 
            lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResult.Location = new System.Drawing.Point(92, 305);
            lblResult.Margin = new System.Windows.Forms.Padding(0);
            lblResult.Name = "lblResult";
            lblResult.Size = new System.Drawing.Size(211, 37);
            lblResult.TabIndex = 4;
            lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.Controls.Add(lblIndex, 2, 0);
            tableLayoutPanel2.Controls.Add(btnReset, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(95, 346);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(205, 38);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // lblIndex
            // 
            lblIndex.AutoSize = true;
            lblIndex.Location = new System.Drawing.Point(167, 0);
            lblIndex.Name = "lblIndex";
            lblIndex.Size = new System.Drawing.Size(35, 24);
            lblIndex.TabIndex = 3;
            lblIndex.Text = "label14";
            lblIndex.Visible = false;
            // 
            // btnReset
            // 
            btnReset.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            btnReset.FlatAppearance.BorderSize = 0;
            btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReset.Location = new System.Drawing.Point(44, 3);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(117, 32);
            btnReset.TabIndex = 2;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += btnReset_Click;
            // 
            // UFixture
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel1);
            Name = "UFixture";
            Size = new System.Drawing.Size(304, 424);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label lblFixtureName;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label lblStatus;
        private Label lblSN;
        private Label lblName;
        private Label lblLastCT;
        private Label lblPassCount;
        private Label lblTotalCount;
        private Label lblYield;
        private Label lblResult;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblIndex;
        private Button btnReset;
    }
}
