namespace AppClient
{
    partial class FrmBar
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pb_Bar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pb_Bar
            // 
            this.pb_Bar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Bar.Location = new System.Drawing.Point(0, 0);
            this.pb_Bar.Maximum = 100;
            this.pb_Bar.Name = "pb_Bar";
            this.pb_Bar.Size = new System.Drawing.Size(300, 20);
            this.pb_Bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb_Bar.TabIndex = 0;
            // 
            // FrmBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(300, 20);
            this.Controls.Add(this.pb_Bar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBar";
            this.ShowInTaskbar = false;
            this.Text = "FrmBar";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar pb_Bar;
    }
}
