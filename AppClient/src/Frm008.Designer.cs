namespace AppClient
{
    partial class Frm008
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
            this.lbl_Title = new AppControl.MyLable();
            this.pnl_Chn = new AppControl.MyPanel();
            this.btn_Close = new AppControl.MyBaseButton();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(8, 10);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(80, 17);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "输出限幅阈值";
            // 
            // pnl_Chn
            // 
            this.pnl_Chn.AutoScroll = true;
            this.pnl_Chn.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Chn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.pnl_Chn.BorderWith = 0F;
            this.pnl_Chn.Location = new System.Drawing.Point(0, 36);
            this.pnl_Chn.MouseWheelScroll = true;
            this.pnl_Chn.Name = "pnl_Chn";
            this.pnl_Chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.Size = new System.Drawing.Size(330, 250);
            this.pnl_Chn.TabIndex = 1;
            // 
            // btn_Close
            // 
            this.btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Close.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.btn_Close.Location = new System.Drawing.Point(123, 295);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Radius = 1;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(84, 23);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // Frm008
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(330, 328);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.pnl_Chn);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm008";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级设置";
            this.Load += new System.EventHandler(this.Frm008_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyLable lbl_Title;
        private AppControl.MyPanel pnl_Chn;
        private AppControl.MyBaseButton btn_Close;
    }
}
