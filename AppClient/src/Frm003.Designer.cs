namespace AppClient
{
    partial class Frm003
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
            this.btn_ms = new AppControl.MyBaseButton();
            this.btn_cm = new AppControl.MyBaseButton();
            this.btn_in = new AppControl.MyBaseButton();
            this.btn_ft = new AppControl.MyBaseButton();
            this.pnl_Chn = new AppControl.MyPanel();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(8, 8);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(37, 20);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "延时";
            // 
            // btn_ms
            // 
            this.btn_ms.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_ms.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_ms.ForeColor = System.Drawing.Color.White;
            this.btn_ms.Location = new System.Drawing.Point(8, 36);
            this.btn_ms.Name = "btn_ms";
            this.btn_ms.Radius = 1;
            this.btn_ms.ShowBorder = false;
            this.btn_ms.ShowNice = true;
            this.btn_ms.Size = new System.Drawing.Size(70, 21);
            this.btn_ms.TabIndex = 1;
            this.btn_ms.TabStop = false;
            this.btn_ms.Text = "ms";
            this.btn_ms.UseVisualStyleBackColor = true;
            this.btn_ms.Click += new System.EventHandler(this.btn_Unit_Click);
            // 
            // btn_cm
            // 
            this.btn_cm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_cm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_cm.ForeColor = System.Drawing.Color.White;
            this.btn_cm.Location = new System.Drawing.Point(82, 36);
            this.btn_cm.Name = "btn_cm";
            this.btn_cm.Radius = 1;
            this.btn_cm.ShowBorder = false;
            this.btn_cm.ShowNice = true;
            this.btn_cm.Size = new System.Drawing.Size(70, 21);
            this.btn_cm.TabIndex = 2;
            this.btn_cm.TabStop = false;
            this.btn_cm.Text = "cm";
            this.btn_cm.UseVisualStyleBackColor = true;
            this.btn_cm.Click += new System.EventHandler(this.btn_Unit_Click);
            // 
            // btn_in
            // 
            this.btn_in.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_in.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_in.ForeColor = System.Drawing.Color.White;
            this.btn_in.Location = new System.Drawing.Point(156, 36);
            this.btn_in.Name = "btn_in";
            this.btn_in.Radius = 1;
            this.btn_in.ShowBorder = false;
            this.btn_in.ShowNice = true;
            this.btn_in.Size = new System.Drawing.Size(70, 21);
            this.btn_in.TabIndex = 3;
            this.btn_in.TabStop = false;
            this.btn_in.Text = "in";
            this.btn_in.UseVisualStyleBackColor = true;
            this.btn_in.Click += new System.EventHandler(this.btn_Unit_Click);
            // 
            // btn_ft
            // 
            this.btn_ft.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_ft.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_ft.ForeColor = System.Drawing.Color.White;
            this.btn_ft.Location = new System.Drawing.Point(230, 36);
            this.btn_ft.Name = "btn_ft";
            this.btn_ft.Radius = 1;
            this.btn_ft.ShowBorder = false;
            this.btn_ft.ShowNice = true;
            this.btn_ft.Size = new System.Drawing.Size(70, 21);
            this.btn_ft.TabIndex = 4;
            this.btn_ft.TabStop = false;
            this.btn_ft.Text = "ft";
            this.btn_ft.UseVisualStyleBackColor = true;
            this.btn_ft.Click += new System.EventHandler(this.btn_Unit_Click);
            // 
            // pnl_Chn
            // 
            this.pnl_Chn.AutoScroll = true;
            this.pnl_Chn.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Chn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.pnl_Chn.BorderWith = 0F;
            this.pnl_Chn.Location = new System.Drawing.Point(0, 66);
            this.pnl_Chn.MouseWheelScroll = true;
            this.pnl_Chn.Name = "pnl_Chn";
            this.pnl_Chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.Size = new System.Drawing.Size(311, 368);
            this.pnl_Chn.TabIndex = 5;
            // 
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(311, 434);
            this.Controls.Add(this.pnl_Chn);
            this.Controls.Add(this.btn_ms);
            this.Controls.Add(this.btn_cm);
            this.Controls.Add(this.btn_in);
            this.Controls.Add(this.btn_ft);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.Text = "Frm003";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyLable lbl_Title;
        private AppControl.MyBaseButton btn_ms;
        private AppControl.MyBaseButton btn_cm;
        private AppControl.MyBaseButton btn_in;
        private AppControl.MyBaseButton btn_ft;
        private AppControl.MyPanel pnl_Chn;
    }
}
