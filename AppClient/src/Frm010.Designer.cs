namespace AppClient
{
    partial class Frm010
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm010));
            this.btn_Close = new AppControl.MyBaseButton();
            this.btn_Ok = new AppControl.MyBaseButton();
            this.txt_Pw = new AppControl.MyBaseTextBox();
            this.myLable1 = new AppControl.MyLable();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.Location = new System.Drawing.Point(242, 94);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = default(AppControl.RoundStyle);
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Ok.Location = new System.Drawing.Point(155, 94);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = default(AppControl.RoundStyle);
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // txt_Pw
            // 
            this.txt_Pw.InputTypeSet = default(AppControl.MyBaseTextBox.Inputtype);
            this.txt_Pw.Location = new System.Drawing.Point(147, 41);
            this.txt_Pw.Name = "txt_Pw";
            this.txt_Pw.Size = new System.Drawing.Size(170, 21);
            this.txt_Pw.TabIndex = 6;
            this.txt_Pw.UseSystemPasswordChar = true;
            this.txt_Pw.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Pw.WaterText = "";
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(40, 44);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(101, 12);
            this.myLable1.TabIndex = 7;
            this.myLable1.Text = "请输入登录密码：";
            this.myLable1.TextStyle = default(AppControl.TextStyle);
            // 
            // Frm010
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(356, 144);
            this.ControlBox = false;
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.txt_Pw);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm010";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "警告";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyBaseButton btn_Close;
        private AppControl.MyBaseButton btn_Ok;
        private AppControl.MyBaseTextBox txt_Pw;
        private AppControl.MyLable myLable1;
    }
}
