namespace AppClient
{
    partial class Frm011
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm011));
            this.txt_Time = new AppClient.UpDownText();
            this.myLable12 = new AppControl.MyLable();
            this.myPanel3 = new AppControl.MyPanel();
            this.btn_close = new AppControl.MyBaseButton();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Time
            // 
            this.txt_Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.txt_Time.ButtonIncrement = 1F;
            this.txt_Time.DownImage = ((System.Drawing.Image)(resources.GetObject("txt_Time.DownImage")));
            this.txt_Time.DrawImage = true;
            this.txt_Time.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.txt_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.txt_Time.LeftRightKeyIncrement = 2F;
            this.txt_Time.Lines = new string[] {
        "20.0ms"};
            this.txt_Time.Location = new System.Drawing.Point(122, 36);
            this.txt_Time.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Time.MaxValue = 60000F;
            this.txt_Time.MinValue = 0F;
            this.txt_Time.MouseWheelIncrement = 2F;
            this.txt_Time.Name = "txt_Time";
            this.txt_Time.Places = 1;
            this.txt_Time.ReadOnly = false;
            this.txt_Time.ShowDownButton = false;
            this.txt_Time.Size = new System.Drawing.Size(105, 21);
            this.txt_Time.TabIndex = 46;
            this.txt_Time.TabStop = false;
            this.txt_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Time.TextImage = ((System.Drawing.Image)(resources.GetObject("txt_Time.TextImage")));
            this.txt_Time.Unit = "ms";
            this.txt_Time.UpDownKeyIncrement = 1F;
            this.txt_Time.UpImage = ((System.Drawing.Image)(resources.GetObject("txt_Time.UpImage")));
            this.txt_Time.Value = 20F;
            this.txt_Time.ValueChanged += new System.EventHandler(this.txt_Time_ValueChanged);
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable12.Location = new System.Drawing.Point(47, 38);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(68, 17);
            this.myLable12.TabIndex = 45;
            this.myLable12.Text = "延时时间：";
            this.myLable12.TextStyle = default(AppControl.TextStyle);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel3.BackgroundImage")));
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.BorderWith = 0F;
            this.myPanel3.Controls.Add(this.btn_close);
            this.myPanel3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel3.Location = new System.Drawing.Point(95, 83);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(84, 20);
            this.myPanel3.TabIndex = 139;
            // 
            // btn_close
            // 
            this.btn_close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_close.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.btn_close.Location = new System.Drawing.Point(1, 1);
            this.btn_close.Name = "btn_close";
            this.btn_close.Radius = 1;
            this.btn_close.ShowBorder = false;
            this.btn_close.ShowNice = true;
            this.btn_close.Size = new System.Drawing.Size(81, 17);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(275, 114);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.txt_Time);
            this.Controls.Add(this.myLable12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm011";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REM输出延时";
            this.Load += new System.EventHandler(this.Frm011_Load);
            this.myPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppClient.UpDownText txt_Time;
        private AppControl.MyLable myLable12;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyBaseButton btn_close;
    }
}
