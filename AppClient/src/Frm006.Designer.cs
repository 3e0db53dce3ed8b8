namespace AppClient
{
    partial class Frm006
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm006));
            this.rb_RtoL = new AppControl.MyRadioButton();
            this.rb_LtoR = new AppControl.MyRadioButton();
            this.myLable1 = new AppControl.MyLable();
            this.btn_Close = new AppControl.MyBaseButton();
            this.btn_Ok = new AppControl.MyBaseButton();
            this.pnl = new AppControl.MyPanel();
            this.SuspendLayout();
            // 
            // rb_RtoL
            // 
            this.rb_RtoL.AutoSize = true;
            this.rb_RtoL.BackColor = System.Drawing.Color.Transparent;
            this.rb_RtoL.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_RtoL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_RtoL.Location = new System.Drawing.Point(145, 96);
            this.rb_RtoL.Name = "rb_RtoL";
            this.rb_RtoL.Size = new System.Drawing.Size(97, 18);
            this.rb_RtoL.TabIndex = 5;
            this.rb_RtoL.Text = "从右复制到左";
            this.rb_RtoL.UseVisualStyleBackColor = false;
            // 
            // rb_LtoR
            // 
            this.rb_LtoR.AutoSize = true;
            this.rb_LtoR.BackColor = System.Drawing.Color.Transparent;
            this.rb_LtoR.Checked = true;
            this.rb_LtoR.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_LtoR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rb_LtoR.Location = new System.Drawing.Point(145, 65);
            this.rb_LtoR.Name = "rb_LtoR";
            this.rb_LtoR.Size = new System.Drawing.Size(97, 18);
            this.rb_LtoR.TabIndex = 4;
            this.rb_LtoR.TabStop = true;
            this.rb_LtoR.Text = "从左复制到右";
            this.rb_LtoR.UseVisualStyleBackColor = false;
            // 
            // myLable1
            // 
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myLable1.Location = new System.Drawing.Point(12, 20);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(362, 42);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "联调前需要同步左右通道的数据，请选择同步方式：";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Close
            // 
            this.btn_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.Location = new System.Drawing.Point(218, 138);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Ok.Location = new System.Drawing.Point(94, 138);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Top;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.BorderWith = 0F;
            this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl.Location = new System.Drawing.Point(0, 165);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(386, 22);
            this.pnl.TabIndex = 6;
            // 
            // Frm006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(386, 187);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.rb_RtoL);
            this.Controls.Add(this.rb_LtoR);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm006";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "左右通道数据同步";
            this.Load += new System.EventHandler(this.Frm006_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private AppControl.MyBaseButton btn_Ok;
        private AppControl.MyBaseButton btn_Close;
        private AppControl.MyLable myLable1;
        private AppControl.MyRadioButton rb_LtoR;
        private AppControl.MyRadioButton rb_RtoL;
        private AppControl.MyPanel pnl;
    }
}
