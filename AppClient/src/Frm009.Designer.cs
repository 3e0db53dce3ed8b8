namespace AppClient
{
    partial class Frm009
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
            this.myLable1 = new AppControl.MyLable();
            this.cob_Save = new System.Windows.Forms.ComboBox();
            this.txt_Save = new System.Windows.Forms.TextBox();
            this.cob_Load = new System.Windows.Forms.ComboBox();
            this.myLable2 = new AppControl.MyLable();
            this.btn_Save = new AppControl.MyBaseButton();
            this.btn_Load = new AppControl.MyBaseButton();
            this.pnl = new AppControl.MyPanel();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(8, 22);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(65, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "保存预设：";
            this.myLable1.TextStyle = default(AppControl.TextStyle);
            // 
            // cob_Save
            // 
            this.cob_Save.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Save.FormattingEnabled = true;
            this.cob_Save.Location = new System.Drawing.Point(85, 18);
            this.cob_Save.Name = "cob_Save";
            this.cob_Save.Size = new System.Drawing.Size(43, 20);
            this.cob_Save.TabIndex = 1;
            this.cob_Save.SelectedIndexChanged += new System.EventHandler(this.cob_Save_SelectedIndexChanged);
            // 
            // txt_Save
            // 
            this.txt_Save.Location = new System.Drawing.Point(132, 18);
            this.txt_Save.Name = "txt_Save";
            this.txt_Save.Size = new System.Drawing.Size(125, 21);
            this.txt_Save.TabIndex = 2;
            // 
            // cob_Load
            // 
            this.cob_Load.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Load.FormattingEnabled = true;
            this.cob_Load.Location = new System.Drawing.Point(85, 59);
            this.cob_Load.Name = "cob_Load";
            this.cob_Load.Size = new System.Drawing.Size(172, 20);
            this.cob_Load.TabIndex = 4;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Location = new System.Drawing.Point(8, 63);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(65, 12);
            this.myLable2.TabIndex = 3;
            this.myLable2.Text = "载入预设：";
            this.myLable2.TextStyle = default(AppControl.TextStyle);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(265, 17);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(57, 23);
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Load
            // 
            this.btn_Load.Location = new System.Drawing.Point(265, 58);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(57, 23);
            this.btn_Load.TabIndex = 6;
            this.btn_Load.Text = "载入";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.BorderWith = 0F;
            this.pnl.Controls.Add(this.cob_Save);
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Controls.Add(this.btn_Load);
            this.pnl.Controls.Add(this.btn_Save);
            this.pnl.Controls.Add(this.txt_Save);
            this.pnl.Controls.Add(this.cob_Load);
            this.pnl.Controls.Add(this.myLable2);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(330, 112);
            this.pnl.TabIndex = 7;
            // 
            // Frm009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(330, 112);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm009";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机器预设";
            this.Load += new System.EventHandler(this.Frm009_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyLable myLable1;
        private System.Windows.Forms.ComboBox cob_Save;
        private System.Windows.Forms.TextBox txt_Save;
        private System.Windows.Forms.ComboBox cob_Load;
        private AppControl.MyLable myLable2;
        private AppControl.MyBaseButton btn_Save;
        private AppControl.MyBaseButton btn_Load;
        private AppControl.MyPanel pnl;
    }
}
