namespace AppClient
{
    partial class FrmAbout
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
            this.lbl_Ver = new AppControl.MyLable();
            this.lbl_VerValue = new AppControl.MyLable();
            this.lbl_Date = new AppControl.MyLable();
            this.lbl_DateValue = new AppControl.MyLable();
            this.btn_Close = new AppControl.MyBaseButton();
            this.SuspendLayout();
            // 
            // lbl_Ver
            // 
            this.lbl_Ver.AutoSize = true;
            this.lbl_Ver.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Ver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.lbl_Ver.Location = new System.Drawing.Point(40, 25);
            this.lbl_Ver.Name = "lbl_Ver";
            this.lbl_Ver.Size = new System.Drawing.Size(56, 17);
            this.lbl_Ver.TabIndex = 0;
            this.lbl_Ver.Text = "版本：";
            // 
            // lbl_VerValue
            // 
            this.lbl_VerValue.AutoSize = true;
            this.lbl_VerValue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_VerValue.ForeColor = System.Drawing.Color.White;
            this.lbl_VerValue.Location = new System.Drawing.Point(130, 25);
            this.lbl_VerValue.Name = "lbl_VerValue";
            this.lbl_VerValue.Size = new System.Drawing.Size(40, 17);
            this.lbl_VerValue.TabIndex = 1;
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.lbl_Date.Location = new System.Drawing.Point(40, 55);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(56, 17);
            this.lbl_Date.TabIndex = 2;
            this.lbl_Date.Text = "日期：";
            // 
            // lbl_DateValue
            // 
            this.lbl_DateValue.AutoSize = true;
            this.lbl_DateValue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_DateValue.ForeColor = System.Drawing.Color.White;
            this.lbl_DateValue.Location = new System.Drawing.Point(130, 55);
            this.lbl_DateValue.Name = "lbl_DateValue";
            this.lbl_DateValue.Size = new System.Drawing.Size(40, 17);
            this.lbl_DateValue.TabIndex = 3;
            // 
            // btn_Close
            // 
            this.btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Close.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.btn_Close.Location = new System.Drawing.Point(95, 95);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Radius = 1;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(84, 23);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // FrmAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(275, 135);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lbl_DateValue);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.lbl_VerValue);
            this.Controls.Add(this.lbl_Ver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyLable lbl_Ver;
        private AppControl.MyLable lbl_VerValue;
        private AppControl.MyLable lbl_Date;
        private AppControl.MyLable lbl_DateValue;
        private AppControl.MyBaseButton btn_Close;
    }
}
