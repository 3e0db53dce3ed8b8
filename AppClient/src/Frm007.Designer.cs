namespace AppClient
{
    partial class Frm007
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm007));
            this.btn_Close = new AppControl.MyBaseButton();
            this.btn_Clear = new AppControl.MyBaseButton();
            this.myLable1 = new AppControl.MyLable();
            this.btn_Reset = new AppControl.MyBaseButton();
            this.pnl = new AppControl.MyPanel();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.Location = new System.Drawing.Point(242, 100);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Clear.Location = new System.Drawing.Point(40, 100);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.TabIndex = 4;
            this.btn_Clear.Text = "清空";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // myLable1
            // 
            this.myLable1.Location = new System.Drawing.Point(12, 26);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(332, 50);
            this.myLable1.TabIndex = 6;
            this.myLable1.Text = "输出清空或恢复默认";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Reset
            // 
            this.btn_Reset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Reset.Location = new System.Drawing.Point(141, 100);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Reset.Size = new System.Drawing.Size(75, 23);
            this.btn_Reset.TabIndex = 7;
            this.btn_Reset.Text = "默认";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.BorderWith = 0F;
            this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl.Location = new System.Drawing.Point(0, 127);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(356, 17);
            this.pnl.TabIndex = 8;
            // 
            // Frm007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(356, 144);
            this.ControlBox = false;
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Clear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm007";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "警告";
            this.ResumeLayout(false);

        }

        private AppControl.MyBaseButton btn_Close;
        private AppControl.MyBaseButton btn_Clear;
        private AppControl.MyLable myLable1;
        private AppControl.MyBaseButton btn_Reset;
        private AppControl.MyPanel pnl;
    }
}
