namespace Seldanor.MotionPlat
{
    partial class FormIO2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 754);
            this.Name = "FormIO2";
            this.Text = "FormIO2";
            this.Load += new System.EventHandler(this.FormIO2_Load);
            this.ResumeLayout(false);
        }
    }
}
