namespace AppClient
{
    partial class Frm001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001));
            this.pnl_F = new AppControl.MyPanel();
            this.myPanel7 = new AppControl.MyPanel();
            this.myPanel1 = new AppControl.MyPanel();
            this.btn_RestOut = new AppControl.MyBaseButton();
            this.myPanel15 = new AppControl.MyPanel();
            this.btn_Link = new AppControl.MyBaseButton();
            this.myPanel14 = new AppControl.MyPanel();
            this.btn_Save = new AppControl.MyBaseButton();
            this.myPanel13 = new AppControl.MyPanel();
            this.btn_Load = new AppControl.MyBaseButton();
            this.myPanel12 = new AppControl.MyPanel();
            this.btn_Mix = new AppControl.MyBaseButton();
            this.myPanel10 = new AppControl.MyPanel();
            this.btn_2 = new AppControl.MyBaseButton();
            this.myPanel9 = new AppControl.MyPanel();
            this.btn_1 = new AppControl.MyBaseButton();
            this.myPanel8 = new AppControl.MyPanel();
            this.btn_0 = new AppControl.MyBaseButton();
            this.myPanel7.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_F
            // 
            this.pnl_F.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_F.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_F.BorderWith = 0F;
            this.pnl_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_F.Location = new System.Drawing.Point(0, 0);
            this.pnl_F.MouseWheelScroll = true;
            this.pnl_F.Name = "pnl_F";
            this.pnl_F.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_F.Size = new System.Drawing.Size(691, 229);
            this.pnl_F.TabIndex = 0;
            // 
            // myPanel7
            // 
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.Left;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel7.Controls.Add(this.myPanel1);
            this.myPanel7.Controls.Add(this.myPanel15);
            this.myPanel7.Controls.Add(this.myPanel14);
            this.myPanel7.Controls.Add(this.myPanel13);
            this.myPanel7.Controls.Add(this.myPanel12);
            this.myPanel7.Controls.Add(this.myPanel10);
            this.myPanel7.Controls.Add(this.myPanel9);
            this.myPanel7.Controls.Add(this.myPanel8);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(691, 0);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(147, 229);
            this.myPanel7.TabIndex = 2;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.BorderWith = 0F;
            this.myPanel1.Controls.Add(this.btn_RestOut);
            this.myPanel1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel1.Location = new System.Drawing.Point(4, 92);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(138, 22);
            this.myPanel1.TabIndex = 32;
            // 
            // btn_RestOut
            // 
            this.btn_RestOut.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_RestOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RestOut.ForeColor = System.Drawing.Color.White;
            this.btn_RestOut.Location = new System.Drawing.Point(1, 1);
            this.btn_RestOut.Name = "btn_RestOut";
            this.btn_RestOut.Radius = 1;
            this.btn_RestOut.ShowBorder = false;
            this.btn_RestOut.ShowNice = true;
            this.btn_RestOut.Size = new System.Drawing.Size(135, 19);
            this.btn_RestOut.TabIndex = 1;
            this.btn_RestOut.Text = "重置输出";
            this.btn_RestOut.UseVisualStyleBackColor = true;
            this.btn_RestOut.Click += new System.EventHandler(this.btn_RestOut_Click);
            // 
            // myPanel15
            // 
            this.myPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel15.BackgroundImage")));
            this.myPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel15.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel15.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel15.BorderWith = 0F;
            this.myPanel15.Controls.Add(this.btn_Link);
            this.myPanel15.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel15.Location = new System.Drawing.Point(4, 119);
            this.myPanel15.MouseWheelScroll = true;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel15.Size = new System.Drawing.Size(138, 22);
            this.myPanel15.TabIndex = 31;
            // 
            // btn_Link
            // 
            this.btn_Link.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Link.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Link.ForeColor = System.Drawing.Color.White;
            this.btn_Link.Location = new System.Drawing.Point(1, 1);
            this.btn_Link.Name = "btn_Link";
            this.btn_Link.Radius = 1;
            this.btn_Link.ShowBorder = false;
            this.btn_Link.ShowNice = true;
            this.btn_Link.Size = new System.Drawing.Size(135, 19);
            this.btn_Link.TabIndex = 0;
            this.btn_Link.Text = "输出左右联调";
            this.btn_Link.UseVisualStyleBackColor = true;
            this.btn_Link.Click += new System.EventHandler(this.btn_Link_Click);
            // 
            // myPanel14
            // 
            this.myPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel14.BackgroundImage")));
            this.myPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel14.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel14.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel14.BorderWith = 0F;
            this.myPanel14.Controls.Add(this.btn_Save);
            this.myPanel14.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel14.Location = new System.Drawing.Point(4, 200);
            this.myPanel14.MouseWheelScroll = true;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel14.Size = new System.Drawing.Size(138, 22);
            this.myPanel14.TabIndex = 30;
            // 
            // btn_Save
            // 
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Save.Location = new System.Drawing.Point(1, 1);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Radius = 1;
            this.btn_Save.ShowBorder = false;
            this.btn_Save.ShowNice = true;
            this.btn_Save.Size = new System.Drawing.Size(135, 19);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "保存I/O配置";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // myPanel13
            // 
            this.myPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel13.BackgroundImage")));
            this.myPanel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel13.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel13.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel13.BorderWith = 0F;
            this.myPanel13.Controls.Add(this.btn_Load);
            this.myPanel13.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel13.Location = new System.Drawing.Point(4, 173);
            this.myPanel13.MouseWheelScroll = true;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel13.Size = new System.Drawing.Size(138, 22);
            this.myPanel13.TabIndex = 29;
            // 
            // btn_Load
            // 
            this.btn_Load.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Load.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Load.ForeColor = System.Drawing.Color.White;
            this.btn_Load.Location = new System.Drawing.Point(1, 1);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Radius = 1;
            this.btn_Load.ShowBorder = false;
            this.btn_Load.ShowNice = true;
            this.btn_Load.Size = new System.Drawing.Size(135, 19);
            this.btn_Load.TabIndex = 0;
            this.btn_Load.Text = "加载I/O配置";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel12.BackgroundImage")));
            this.myPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel12.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel12.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel12.BorderWith = 0F;
            this.myPanel12.Controls.Add(this.btn_Mix);
            this.myPanel12.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel12.Location = new System.Drawing.Point(4, 146);
            this.myPanel12.MouseWheelScroll = true;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel12.Size = new System.Drawing.Size(138, 22);
            this.myPanel12.TabIndex = 28;
            // 
            // btn_Mix
            // 
            this.btn_Mix.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Mix.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Mix.ForeColor = System.Drawing.Color.White;
            this.btn_Mix.Location = new System.Drawing.Point(1, 1);
            this.btn_Mix.Name = "btn_Mix";
            this.btn_Mix.Radius = 1;
            this.btn_Mix.ShowBorder = false;
            this.btn_Mix.ShowNice = true;
            this.btn_Mix.Size = new System.Drawing.Size(135, 19);
            this.btn_Mix.TabIndex = 0;
            this.btn_Mix.Text = "I/O 配置";
            this.btn_Mix.UseVisualStyleBackColor = true;
            this.btn_Mix.Click += new System.EventHandler(this.btn_Mix_Click);
            // 
            // myPanel10
            // 
            this.myPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel10.BackgroundImage")));
            this.myPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel10.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel10.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel10.BorderWith = 0F;
            this.myPanel10.Controls.Add(this.btn_2);
            this.myPanel10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel10.Location = new System.Drawing.Point(4, 59);
            this.myPanel10.MouseWheelScroll = true;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel10.Size = new System.Drawing.Size(138, 22);
            this.myPanel10.TabIndex = 26;
            // 
            // btn_2
            // 
            this.btn_2.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_2.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.btn_2.Location = new System.Drawing.Point(1, 1);
            this.btn_2.Name = "btn_2";
            this.btn_2.Radius = 1;
            this.btn_2.ShowBorder = false;
            this.btn_2.ShowNice = true;
            this.btn_2.Size = new System.Drawing.Size(135, 19);
            this.btn_2.TabIndex = 0;
            this.btn_2.Text = "蓝牙";
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new System.EventHandler(this.btn_Input_Click);
            // 
            // myPanel9
            // 
            this.myPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel9.BackgroundImage")));
            this.myPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel9.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel9.BorderWith = 0F;
            this.myPanel9.Controls.Add(this.btn_1);
            this.myPanel9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel9.Location = new System.Drawing.Point(4, 32);
            this.myPanel9.MouseWheelScroll = true;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel9.Size = new System.Drawing.Size(138, 22);
            this.myPanel9.TabIndex = 25;
            // 
            // btn_1
            // 
            this.btn_1.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_1.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.btn_1.Location = new System.Drawing.Point(1, 1);
            this.btn_1.Name = "btn_1";
            this.btn_1.Radius = 1;
            this.btn_1.ShowBorder = false;
            this.btn_1.ShowNice = true;
            this.btn_1.Size = new System.Drawing.Size(135, 19);
            this.btn_1.TabIndex = 0;
            this.btn_1.Text = "AUX";
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new System.EventHandler(this.btn_Input_Click);
            // 
            // myPanel8
            // 
            this.myPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel8.BackgroundImage")));
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel8.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel8.BorderWith = 0F;
            this.myPanel8.Controls.Add(this.btn_0);
            this.myPanel8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel8.Location = new System.Drawing.Point(4, 5);
            this.myPanel8.MouseWheelScroll = true;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel8.Size = new System.Drawing.Size(138, 22);
            this.myPanel8.TabIndex = 24;
            // 
            // btn_0
            // 
            this.btn_0.BaseColor = System.Drawing.Color.Green;
            this.btn_0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_0.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.btn_0.Location = new System.Drawing.Point(1, 1);
            this.btn_0.Name = "btn_0";
            this.btn_0.Radius = 1;
            this.btn_0.ShowBorder = false;
            this.btn_0.ShowNice = true;
            this.btn_0.Size = new System.Drawing.Size(135, 19);
            this.btn_0.TabIndex = 0;
            this.btn_0.Text = "主输入";
            this.btn_0.UseVisualStyleBackColor = true;
            this.btn_0.Click += new System.EventHandler(this.btn_Input_Click);
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.ClientSize = new System.Drawing.Size(838, 229);
            this.Controls.Add(this.pnl_F);
            this.Controls.Add(this.myPanel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.myPanel7.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel15.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel13.ResumeLayout(false);
            this.myPanel12.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private AppControl.MyPanel pnl_F;
        private AppControl.MyPanel myPanel7;
        private AppControl.MyPanel myPanel15;
        private AppControl.MyBaseButton btn_Mix;
        private AppControl.MyPanel myPanel14;
        private AppControl.MyBaseButton btn_Save;
        private AppControl.MyPanel myPanel13;
        private AppControl.MyBaseButton btn_Load;
        private AppControl.MyPanel myPanel12;
        private AppControl.MyBaseButton btn_Link;
        private AppControl.MyPanel myPanel10;
        private AppControl.MyBaseButton btn_2;
        private AppControl.MyPanel myPanel9;
        private AppControl.MyBaseButton btn_1;
        private AppControl.MyPanel myPanel8;
        private AppControl.MyBaseButton btn_0;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyBaseButton btn_RestOut;
    }
}
