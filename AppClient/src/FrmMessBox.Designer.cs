namespace AppClient
{
    partial class FrmMessBox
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
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.lbl_Text = new System.Windows.Forms.Label();
            this.btn_Ok = new AppControl.MyBaseButton();
            this.btn_Yes = new AppControl.MyBaseButton();
            this.btn_No = new AppControl.MyBaseButton();
            this.btn_Cancel = new AppControl.MyBaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Icon
            // 
            this.pic_Icon.Location = new System.Drawing.Point(16, 16);
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.Size = new System.Drawing.Size(32, 32);
            this.pic_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Icon.TabIndex = 0;
            this.pic_Icon.TabStop = false;
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Text.ForeColor = System.Drawing.Color.White;
            this.lbl_Text.Location = new System.Drawing.Point(60, 22);
            this.lbl_Text.MaximumSize = new System.Drawing.Size(300, 0);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(0, 17);
            this.lbl_Text.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Ok.ForeColor = System.Drawing.Color.White;
            this.btn_Ok.Location = new System.Drawing.Point(290, 70);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Radius = 1;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            // 
            // btn_Yes
            // 
            this.btn_Yes.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Yes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Yes.ForeColor = System.Drawing.Color.White;
            this.btn_Yes.Location = new System.Drawing.Point(120, 70);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Radius = 1;
            this.btn_Yes.ShowNice = true;
            this.btn_Yes.Size = new System.Drawing.Size(75, 23);
            this.btn_Yes.TabIndex = 3;
            this.btn_Yes.Text = "是";
            this.btn_Yes.UseVisualStyleBackColor = true;
            // 
            // btn_No
            // 
            this.btn_No.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_No.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btn_No.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_No.ForeColor = System.Drawing.Color.White;
            this.btn_No.Location = new System.Drawing.Point(205, 70);
            this.btn_No.Name = "btn_No";
            this.btn_No.Radius = 1;
            this.btn_No.ShowNice = true;
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 4;
            this.btn_No.Text = "否";
            this.btn_No.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(290, 70);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Radius = 1;
            this.btn_Cancel.ShowNice = true;
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // FrmMessBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(380, 105);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.pic_Icon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMessBox";
            this.Load += new System.EventHandler(this.FrmMessBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Icon;
        private System.Windows.Forms.Label lbl_Text;
        private AppControl.MyBaseButton btn_Ok;
        private AppControl.MyBaseButton btn_Yes;
        private AppControl.MyBaseButton btn_No;
        private AppControl.MyBaseButton btn_Cancel;
    }
}
