using AppControl;

namespace AppClient
{
    partial class Frm004a
    {
        /// <summary>
        /// Holds components created by the designer that are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The names of the ts_ menu items encode site, side and speaker, and the
        /// handlers parse them, so they must keep the "ts_a_b_c" pattern.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm004a));
            this.myPanel1 = new AppControl.MyPanel();
            this.myPanel7 = new AppControl.MyPanel();
            this.myPanel2 = new AppControl.MyPanel();
            this.btn_RestOut = new AppControl.MyBaseButton();
            this.pnl_Input = new AppControl.MyPanel();
            this.pnl_Bt = new AppControl.MyPanel();
            this.btn_2 = new AppControl.MyBaseButton();
            this.myPanel9 = new AppControl.MyPanel();
            this.btn_1 = new AppControl.MyBaseButton();
            this.myPanel8 = new AppControl.MyPanel();
            this.btn_0 = new AppControl.MyBaseButton();
            this.myPanel14 = new AppControl.MyPanel();
            this.btn_Save = new AppControl.MyBaseButton();
            this.myPanel13 = new AppControl.MyPanel();
            this.btn_Load = new AppControl.MyBaseButton();
            this.myPanel12 = new AppControl.MyPanel();
            this.btn_Link = new AppControl.MyBaseButton();
            this.myPanel3 = new AppControl.MyPanel();
            this.pnl_Level = new AppControl.MyPanel();
            this.Out5 = new LevelBar();
            this.Out4 = new LevelBar();
            this.Out3 = new LevelBar();
            this.Out2 = new LevelBar();
            this.Out1 = new LevelBar();
            this.Out0 = new LevelBar();
            this.myPanel5 = new AppControl.MyPanel();
            this.btn_Lock = new AppControl.MyBaseButton();
            this.MainSub = new LevelBar();
            this.tm_Send = new AppControl.MyTimer();
            this.Menu_Fc = new AppControl.MyContextMenuStrip();
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.pnl_Input.SuspendLayout();
            this.pnl_Bt.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnl_Level.SuspendLayout();
            this.myPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.Menu_Fc.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.BorderWith = 0F;
            this.myPanel1.Controls.Add(this.myPanel7);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(795, 229);
            this.myPanel1.TabIndex = 0;
            // 
            // myPanel7
            // 
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.All;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel7.Controls.Add(this.myPanel2);
            this.myPanel7.Controls.Add(this.pnl_Input);
            this.myPanel7.Controls.Add(this.myPanel14);
            this.myPanel7.Controls.Add(this.myPanel13);
            this.myPanel7.Controls.Add(this.myPanel12);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Location = new System.Drawing.Point(691, 0);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(147, 229);
            this.myPanel7.TabIndex = 1;
            this.myPanel7.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel2.BackgroundImage")));
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel2.BorderWith = 0F;
            this.myPanel2.Controls.Add(this.btn_RestOut);
            this.myPanel2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel2.Location = new System.Drawing.Point(4, 108);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(138, 22);
            this.myPanel2.TabIndex = 33;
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
            this.btn_RestOut.TabStop = false;
            this.btn_RestOut.Text = "重置输出";
            this.btn_RestOut.UseVisualStyleBackColor = true;
            this.btn_RestOut.Click += new System.EventHandler(this.btn_RestOut_Click);
            // 
            // pnl_Input
            // 
            this.pnl_Input.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Input.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Input.BorderWith = 0F;
            this.pnl_Input.Controls.Add(this.pnl_Bt);
            this.pnl_Input.Controls.Add(this.myPanel9);
            this.pnl_Input.Controls.Add(this.myPanel8);
            this.pnl_Input.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Input.Location = new System.Drawing.Point(1, 1);
            this.pnl_Input.MouseWheelScroll = true;
            this.pnl_Input.Name = "pnl_Input";
            this.pnl_Input.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Input.Size = new System.Drawing.Size(144, 100);
            this.pnl_Input.TabIndex = 31;
            // 
            // pnl_Bt
            // 
            this.pnl_Bt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Bt.BackgroundImage")));
            this.pnl_Bt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Bt.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Bt.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Bt.BorderWith = 0F;
            this.pnl_Bt.Controls.Add(this.btn_2);
            this.pnl_Bt.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.pnl_Bt.Location = new System.Drawing.Point(3, 67);
            this.pnl_Bt.MouseWheelScroll = true;
            this.pnl_Bt.Name = "pnl_Bt";
            this.pnl_Bt.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Bt.Size = new System.Drawing.Size(138, 22);
            this.pnl_Bt.TabIndex = 29;
            this.pnl_Bt.Visible = false;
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
            this.btn_2.TabStop = false;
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
            this.myPanel9.Location = new System.Drawing.Point(3, 36);
            this.myPanel9.MouseWheelScroll = true;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel9.Size = new System.Drawing.Size(138, 22);
            this.myPanel9.TabIndex = 28;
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
            this.btn_1.TabStop = false;
            this.btn_1.Text = "两通道";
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
            this.myPanel8.Location = new System.Drawing.Point(3, 5);
            this.myPanel8.MouseWheelScroll = true;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel8.Size = new System.Drawing.Size(138, 22);
            this.myPanel8.TabIndex = 27;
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
            this.btn_0.TabStop = false;
            this.btn_0.Text = "四通道";
            this.btn_0.UseVisualStyleBackColor = true;
            this.btn_0.Click += new System.EventHandler(this.btn_Input_Click);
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
            this.myPanel14.Location = new System.Drawing.Point(4, 201);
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
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "保存输出配置";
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
            this.myPanel13.Location = new System.Drawing.Point(4, 170);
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
            this.btn_Load.Location = new System.Drawing.Point(2, 1);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Radius = 1;
            this.btn_Load.ShowBorder = false;
            this.btn_Load.ShowNice = true;
            this.btn_Load.Size = new System.Drawing.Size(135, 19);
            this.btn_Load.TabIndex = 0;
            this.btn_Load.TabStop = false;
            this.btn_Load.Text = "加载输出配置";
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
            this.myPanel12.Controls.Add(this.btn_Link);
            this.myPanel12.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel12.Location = new System.Drawing.Point(4, 139);
            this.myPanel12.MouseWheelScroll = true;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel12.Size = new System.Drawing.Size(138, 22);
            this.myPanel12.TabIndex = 28;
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
            this.btn_Link.TabStop = false;
            this.btn_Link.Text = "输出左右联调";
            this.btn_Link.UseVisualStyleBackColor = true;
            this.btn_Link.Click += new System.EventHandler(this.btn_Link_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.All;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel3.Controls.Add(this.pnl_Level);
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(691, 229);
            this.myPanel3.TabIndex = 0;
            // 
            // pnl_Level
            // 
            this.pnl_Level.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Level.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Level.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.pnl_Level.Controls.Add(this.Out5);
            this.pnl_Level.Controls.Add(this.Out4);
            this.pnl_Level.Controls.Add(this.Out3);
            this.pnl_Level.Controls.Add(this.Out2);
            this.pnl_Level.Controls.Add(this.Out1);
            this.pnl_Level.Controls.Add(this.Out0);
            this.pnl_Level.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Level.Location = new System.Drawing.Point(78, 1);
            this.pnl_Level.MouseWheelScroll = true;
            this.pnl_Level.Name = "pnl_Level";
            this.pnl_Level.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Level.Size = new System.Drawing.Size(611, 226);
            this.pnl_Level.TabIndex = 4;
            // 
            // Out5
            // 
            this.Out5.ActiveColor = System.Drawing.Color.Green;
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.ButtonImage = true;
            this.Out5.ChannelId = 0;
            this.Out5.ChannelName = "Out5";
            this.Out5.ControlIndex = null;
            this.Out5.DownImage = ((System.Drawing.Image)(resources.GetObject("Out5.DownImage")));
            this.Out5.FilterButton = true;
            this.Out5.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out5.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out5.HoverImage")));
            this.Out5.LeftRightKeyIncrement = 0.25F;
            this.Out5.Location = new System.Drawing.Point(533, 5);
            this.Out5.LockOutText = true;
            this.Out5.MaxValue = 0F;
            this.Out5.MinValue = -40F;
            this.Out5.MouseWheelIncrement = 0.2F;
            this.Out5.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out5.MuteImage")));
            this.Out5.MuteValue = 0;
            this.Out5.Name = "Out5";
            this.Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalImage")));
            this.Out5.OutText = "前左中低频";
            this.Out5.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out5.PhaseImage")));
            this.Out5.PhaseValue = 0;
            this.Out5.Places = 1;
            this.Out5.ShowFilter = false;
            this.Out5.ShowPhase = true;
            this.Out5.ShowUpDown = true;
            this.Out5.SideX = 0;
            this.Out5.SiteY = 0;
            this.Out5.Size = new System.Drawing.Size(74, 220);
            this.Out5.SmallChange = 1F;
            this.Out5.SmallTickFrequency = 2;
            this.Out5.Speaker = 0;
            this.Out5.TabIndex = 8;
            this.Out5.Text = "CH6";
            this.Out5.TextColor = System.Drawing.Color.White;
            this.Out5.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out5.TickFrequency = 10;
            this.Out5.TickLargeStep = 2;
            this.Out5.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out5.TitleType = LevelBar.TitleMode.Box;
            this.Out5.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out5.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out5.Unit = "dB";
            this.Out5.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out5.UnMuteImage")));
            this.Out5.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out5.UnPhaseImage")));
            this.Out5.UpDownKeyIncrement = 0.1F;
            this.Out5.Value = -40F;
            // 
            // Out4
            // 
            this.Out4.ActiveColor = System.Drawing.Color.Green;
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.ButtonImage = true;
            this.Out4.ChannelId = 0;
            this.Out4.ChannelName = "Out4";
            this.Out4.ControlIndex = null;
            this.Out4.DownImage = ((System.Drawing.Image)(resources.GetObject("Out4.DownImage")));
            this.Out4.FilterButton = true;
            this.Out4.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out4.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out4.HoverImage")));
            this.Out4.LeftRightKeyIncrement = 0.25F;
            this.Out4.Location = new System.Drawing.Point(432, 4);
            this.Out4.LockOutText = true;
            this.Out4.MaxValue = 0F;
            this.Out4.MinValue = -40F;
            this.Out4.MouseWheelIncrement = 0.2F;
            this.Out4.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out4.MuteImage")));
            this.Out4.MuteValue = 0;
            this.Out4.Name = "Out4";
            this.Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalImage")));
            this.Out4.OutText = "前左中低频";
            this.Out4.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out4.PhaseImage")));
            this.Out4.PhaseValue = 0;
            this.Out4.Places = 1;
            this.Out4.ShowFilter = false;
            this.Out4.ShowPhase = true;
            this.Out4.ShowUpDown = true;
            this.Out4.SideX = 0;
            this.Out4.SiteY = 0;
            this.Out4.Size = new System.Drawing.Size(74, 220);
            this.Out4.SmallChange = 1F;
            this.Out4.SmallTickFrequency = 2;
            this.Out4.Speaker = 0;
            this.Out4.TabIndex = 7;
            this.Out4.Text = "CH5";
            this.Out4.TextColor = System.Drawing.Color.White;
            this.Out4.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out4.TickFrequency = 10;
            this.Out4.TickLargeStep = 2;
            this.Out4.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out4.TitleType = LevelBar.TitleMode.Box;
            this.Out4.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out4.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out4.Unit = "dB";
            this.Out4.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out4.UnMuteImage")));
            this.Out4.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out4.UnPhaseImage")));
            this.Out4.UpDownKeyIncrement = 0.1F;
            this.Out4.Value = -40F;
            // 
            // Out3
            // 
            this.Out3.ActiveColor = System.Drawing.Color.Green;
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.ButtonImage = true;
            this.Out3.ChannelId = 0;
            this.Out3.ChannelName = "Out3";
            this.Out3.ControlIndex = null;
            this.Out3.DownImage = ((System.Drawing.Image)(resources.GetObject("Out3.DownImage")));
            this.Out3.FilterButton = true;
            this.Out3.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out3.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.HoverImage")));
            this.Out3.LeftRightKeyIncrement = 0.25F;
            this.Out3.Location = new System.Drawing.Point(331, 4);
            this.Out3.LockOutText = true;
            this.Out3.MaxValue = 0F;
            this.Out3.MinValue = -40F;
            this.Out3.MouseWheelIncrement = 0.2F;
            this.Out3.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteImage")));
            this.Out3.MuteValue = 0;
            this.Out3.Name = "Out3";
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.OutText = "前左中低频";
            this.Out3.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out3.PhaseImage")));
            this.Out3.PhaseValue = 0;
            this.Out3.Places = 1;
            this.Out3.ShowFilter = false;
            this.Out3.ShowPhase = true;
            this.Out3.ShowUpDown = true;
            this.Out3.SideX = 0;
            this.Out3.SiteY = 0;
            this.Out3.Size = new System.Drawing.Size(74, 220);
            this.Out3.SmallChange = 1F;
            this.Out3.SmallTickFrequency = 2;
            this.Out3.Speaker = 0;
            this.Out3.TabIndex = 6;
            this.Out3.Text = "CH4";
            this.Out3.TextColor = System.Drawing.Color.White;
            this.Out3.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out3.TickFrequency = 10;
            this.Out3.TickLargeStep = 2;
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out3.TitleType = LevelBar.TitleMode.Box;
            this.Out3.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out3.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out3.Unit = "dB";
            this.Out3.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out3.UnMuteImage")));
            this.Out3.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out3.UnPhaseImage")));
            this.Out3.UpDownKeyIncrement = 0.1F;
            this.Out3.Value = -40F;
            // 
            // Out2
            // 
            this.Out2.ActiveColor = System.Drawing.Color.Green;
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.ButtonImage = true;
            this.Out2.ChannelId = 0;
            this.Out2.ChannelName = "Out2";
            this.Out2.ControlIndex = null;
            this.Out2.DownImage = ((System.Drawing.Image)(resources.GetObject("Out2.DownImage")));
            this.Out2.FilterButton = true;
            this.Out2.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out2.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.HoverImage")));
            this.Out2.LeftRightKeyIncrement = 0.25F;
            this.Out2.Location = new System.Drawing.Point(230, 4);
            this.Out2.LockOutText = true;
            this.Out2.MaxValue = 0F;
            this.Out2.MinValue = -40F;
            this.Out2.MouseWheelIncrement = 0.2F;
            this.Out2.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteImage")));
            this.Out2.MuteValue = 0;
            this.Out2.Name = "Out2";
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.OutText = "前左中低频";
            this.Out2.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out2.PhaseImage")));
            this.Out2.PhaseValue = 0;
            this.Out2.Places = 1;
            this.Out2.ShowFilter = false;
            this.Out2.ShowPhase = true;
            this.Out2.ShowUpDown = true;
            this.Out2.SideX = 0;
            this.Out2.SiteY = 0;
            this.Out2.Size = new System.Drawing.Size(74, 220);
            this.Out2.SmallChange = 1F;
            this.Out2.SmallTickFrequency = 2;
            this.Out2.Speaker = 0;
            this.Out2.TabIndex = 5;
            this.Out2.Text = "CH3";
            this.Out2.TextColor = System.Drawing.Color.White;
            this.Out2.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out2.TickFrequency = 10;
            this.Out2.TickLargeStep = 2;
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out2.TitleType = LevelBar.TitleMode.Box;
            this.Out2.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out2.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out2.Unit = "dB";
            this.Out2.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out2.UnMuteImage")));
            this.Out2.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out2.UnPhaseImage")));
            this.Out2.UpDownKeyIncrement = 0.1F;
            this.Out2.Value = -40F;
            // 
            // Out1
            // 
            this.Out1.ActiveColor = System.Drawing.Color.Green;
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.ButtonImage = true;
            this.Out1.ChannelId = 0;
            this.Out1.ChannelName = "Out1";
            this.Out1.ControlIndex = null;
            this.Out1.DownImage = ((System.Drawing.Image)(resources.GetObject("Out1.DownImage")));
            this.Out1.FilterButton = true;
            this.Out1.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out1.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.HoverImage")));
            this.Out1.LeftRightKeyIncrement = 0.25F;
            this.Out1.Location = new System.Drawing.Point(129, 4);
            this.Out1.LockOutText = true;
            this.Out1.MaxValue = 0F;
            this.Out1.MinValue = -40F;
            this.Out1.MouseWheelIncrement = 0.2F;
            this.Out1.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteImage")));
            this.Out1.MuteValue = 0;
            this.Out1.Name = "Out1";
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.OutText = "前左中低频";
            this.Out1.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out1.PhaseImage")));
            this.Out1.PhaseValue = 0;
            this.Out1.Places = 1;
            this.Out1.ShowFilter = false;
            this.Out1.ShowPhase = true;
            this.Out1.ShowUpDown = true;
            this.Out1.SideX = 0;
            this.Out1.SiteY = 0;
            this.Out1.Size = new System.Drawing.Size(74, 220);
            this.Out1.SmallChange = 1F;
            this.Out1.SmallTickFrequency = 2;
            this.Out1.Speaker = 0;
            this.Out1.TabIndex = 4;
            this.Out1.Text = "CH2";
            this.Out1.TextColor = System.Drawing.Color.White;
            this.Out1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out1.TickFrequency = 10;
            this.Out1.TickLargeStep = 2;
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out1.TitleType = LevelBar.TitleMode.Box;
            this.Out1.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out1.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out1.Unit = "dB";
            this.Out1.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out1.UnMuteImage")));
            this.Out1.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out1.UnPhaseImage")));
            this.Out1.UpDownKeyIncrement = 0.1F;
            this.Out1.Value = -40F;
            // 
            // Out0
            // 
            this.Out0.ActiveColor = System.Drawing.Color.Green;
            this.Out0.Activity = true;
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.ButtonImage = true;
            this.Out0.ChannelId = 0;
            this.Out0.ChannelName = "Out0";
            this.Out0.ControlIndex = null;
            this.Out0.DownImage = ((System.Drawing.Image)(resources.GetObject("Out0.DownImage")));
            this.Out0.FilterButton = true;
            this.Out0.FilterColor = System.Drawing.Color.Green;
            this.Out0.HoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.HoverImage")));
            this.Out0.LeftRightKeyIncrement = 0.25F;
            this.Out0.Location = new System.Drawing.Point(28, 4);
            this.Out0.LockOutText = true;
            this.Out0.MaxValue = 0F;
            this.Out0.MinValue = -40F;
            this.Out0.MouseWheelIncrement = 0.2F;
            this.Out0.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteImage")));
            this.Out0.MuteValue = 0;
            this.Out0.Name = "Out0";
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.OutText = "前左中低频";
            this.Out0.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out0.PhaseImage")));
            this.Out0.PhaseValue = 0;
            this.Out0.Places = 1;
            this.Out0.ShowFilter = true;
            this.Out0.ShowPhase = true;
            this.Out0.ShowUpDown = true;
            this.Out0.SideX = 0;
            this.Out0.SiteY = 0;
            this.Out0.Size = new System.Drawing.Size(74, 220);
            this.Out0.SmallChange = 1F;
            this.Out0.SmallTickFrequency = 2;
            this.Out0.Speaker = 0;
            this.Out0.TabIndex = 3;
            this.Out0.Text = "CH1";
            this.Out0.TextColor = System.Drawing.Color.White;
            this.Out0.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.Out0.TickFrequency = 10;
            this.Out0.TickLargeStep = 2;
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out0.TitleType = LevelBar.TitleMode.Box;
            this.Out0.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out0.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out0.Unit = "dB";
            this.Out0.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.UnMuteImage")));
            this.Out0.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out0.UnPhaseImage")));
            this.Out0.UpDownKeyIncrement = 0.1F;
            this.Out0.Value = -40F;
            // 
            // myPanel5
            // 
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.btn_Lock);
            this.myPanel5.Controls.Add(this.MainSub);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel5.Location = new System.Drawing.Point(1, 1);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(77, 226);
            this.myPanel5.TabIndex = 3;
            // 
            // btn_Lock
            // 
            this.btn_Lock.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Lock.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.btn_Lock.ImageKey = "unlock5.png";
            this.btn_Lock.ImageWidth = 12;
            this.btn_Lock.Location = new System.Drawing.Point(4, 199);
            this.btn_Lock.Name = "btn_Lock";
            this.btn_Lock.Radius = 1;
            this.btn_Lock.ShowNice = true;
            this.btn_Lock.Size = new System.Drawing.Size(73, 23);
            this.btn_Lock.TabIndex = 21;
            this.btn_Lock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Lock.UseVisualStyleBackColor = true;
            this.btn_Lock.Click += new System.EventHandler(this.btn_Lock_Click);
            // 
            // MainSub
            // 
            this.MainSub.ActiveColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.MainSub.BackColor = System.Drawing.Color.Transparent;
            this.MainSub.ButtonImage = true;
            this.MainSub.ChannelId = 0;
            this.MainSub.ChannelName = "Main";
            this.MainSub.ControlIndex = null;
            this.MainSub.DownImage = null;
            this.MainSub.FilterButton = false;
            this.MainSub.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.MainSub.HoverImage = null;
            this.MainSub.LeftRightKeyIncrement = 0.25F;
            this.MainSub.Location = new System.Drawing.Point(3, 4);
            this.MainSub.LockOutText = false;
            this.MainSub.MaxValue = 0F;
            this.MainSub.MinValue = -40F;
            this.MainSub.MouseWheelIncrement = 0.2F;
            this.MainSub.MuteImage = ((System.Drawing.Image)(resources.GetObject("MainSub.MuteImage")));
            this.MainSub.MuteValue = 0;
            this.MainSub.Name = "MainSub";
            this.MainSub.NormalImage = null;
            this.MainSub.OutText = "前左中低频";
            this.MainSub.OutTextisible = false;
            this.MainSub.PhaseImage = ((System.Drawing.Image)(resources.GetObject("MainSub.PhaseImage")));
            this.MainSub.PhaseValue = 0;
            this.MainSub.Places = 1;
            this.MainSub.ShowFilter = false;
            this.MainSub.ShowPhase = false;
            this.MainSub.ShowUpDown = true;
            this.MainSub.SideX = 0;
            this.MainSub.SiteY = 0;
            this.MainSub.Size = new System.Drawing.Size(74, 193);
            this.MainSub.SmallChange = 1F;
            this.MainSub.SmallTickFrequency = 2;
            this.MainSub.Speaker = 0;
            this.MainSub.TabIndex = 4;
            this.MainSub.Text = "MAIN";
            this.MainSub.TextColor = System.Drawing.Color.White;
            this.MainSub.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.MainSub.TickFrequency = 10;
            this.MainSub.TickLargeStep = 1;
            this.MainSub.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.MainSub.TitleType = LevelBar.TitleMode.Box;
            this.MainSub.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.MainSub.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.MainSub.Unit = "dB";
            this.MainSub.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("MainSub.UnMuteImage")));
            this.MainSub.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("MainSub.UnPhaseImage")));
            this.MainSub.UpDownKeyIncrement = 0.1F;
            this.MainSub.Value = -40F;
            this.MainSub.ChannelClick += new System.EventHandler(this.MainSub_ChannelClick);
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.WhiteSmoke;
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Fc.Fore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.HoverFore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0,
            this.ts_0_1,
            this.ts_0_2,
            this.ts_1_1,
            this.ts_1_2,
            this.ts_2_3,
            this.ts_3_8});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size(101, 158);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.Gainsboro;
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(100, 22);
            this.ts_0.Text = "空";
            this.ts_0.Click += new System.EventHandler(this.ts_0_Click);
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_1_7,
            this.ts_0_1_4,
            this.ts_0_1_6,
            this.ts_0_1_2,
            this.ts_0_1_3,
            this.ts_0_1_1});
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size(100, 22);
            this.ts_0_1.Text = "前左";
            // 
            // ts_0_1_7
            // 
            this.ts_0_1_7.Name = "ts_0_1_7";
            this.ts_0_1_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_7.Tag = "5";
            this.ts_0_1_7.Text = "全频";
            // 
            // ts_0_1_4
            // 
            this.ts_0_1_4.Name = "ts_0_1_4";
            this.ts_0_1_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_4.Tag = "3";
            this.ts_0_1_4.Text = "高频";
            // 
            // ts_0_1_6
            // 
            this.ts_0_1_6.Name = "ts_0_1_6";
            this.ts_0_1_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_6.Tag = "4";
            this.ts_0_1_6.Text = "中高频";
            // 
            // ts_0_1_2
            // 
            this.ts_0_1_2.Name = "ts_0_1_2";
            this.ts_0_1_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_2.Tag = "1";
            this.ts_0_1_2.Text = "中频";
            // 
            // ts_0_1_3
            // 
            this.ts_0_1_3.Name = "ts_0_1_3";
            this.ts_0_1_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_3.Tag = "2";
            this.ts_0_1_3.Text = "中低频";
            // 
            // ts_0_1_1
            // 
            this.ts_0_1_1.Name = "ts_0_1_1";
            this.ts_0_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_1.Tag = "0";
            this.ts_0_1_1.Text = "低频";
            // 
            // ts_0_2
            // 
            this.ts_0_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_2_7,
            this.ts_0_2_4,
            this.ts_0_2_6,
            this.ts_0_2_2,
            this.ts_0_2_3,
            this.ts_0_2_1});
            this.ts_0_2.Name = "ts_0_2";
            this.ts_0_2.Size = new System.Drawing.Size(100, 22);
            this.ts_0_2.Text = "前右";
            // 
            // ts_0_2_7
            // 
            this.ts_0_2_7.Name = "ts_0_2_7";
            this.ts_0_2_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_7.Tag = "5";
            this.ts_0_2_7.Text = "全频";
            // 
            // ts_0_2_4
            // 
            this.ts_0_2_4.Name = "ts_0_2_4";
            this.ts_0_2_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_4.Tag = "3";
            this.ts_0_2_4.Text = "高频";
            // 
            // ts_0_2_6
            // 
            this.ts_0_2_6.Name = "ts_0_2_6";
            this.ts_0_2_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_6.Tag = "4";
            this.ts_0_2_6.Text = "中高频";
            // 
            // ts_0_2_2
            // 
            this.ts_0_2_2.Name = "ts_0_2_2";
            this.ts_0_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_2.Tag = "1";
            this.ts_0_2_2.Text = "中频";
            // 
            // ts_0_2_3
            // 
            this.ts_0_2_3.Name = "ts_0_2_3";
            this.ts_0_2_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_3.Tag = "2";
            this.ts_0_2_3.Text = "中低频";
            // 
            // ts_0_2_1
            // 
            this.ts_0_2_1.Name = "ts_0_2_1";
            this.ts_0_2_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_1.Tag = "0";
            this.ts_0_2_1.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_1_7,
            this.ts_1_1_4,
            this.ts_1_1_1});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1.Text = "后左";
            // 
            // ts_1_1_7
            // 
            this.ts_1_1_7.Name = "ts_1_1_7";
            this.ts_1_1_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_7.Tag = "5";
            this.ts_1_1_7.Text = "全频";
            // 
            // ts_1_1_4
            // 
            this.ts_1_1_4.Name = "ts_1_1_4";
            this.ts_1_1_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_4.Tag = "3";
            this.ts_1_1_4.Text = "高频";
            // 
            // ts_1_1_1
            // 
            this.ts_1_1_1.Name = "ts_1_1_1";
            this.ts_1_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_1.Tag = "0";
            this.ts_1_1_1.Text = "低频";
            // 
            // ts_1_2
            // 
            this.ts_1_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_2_7,
            this.ts_1_2_4,
            this.ts_1_2_1});
            this.ts_1_2.Name = "ts_1_2";
            this.ts_1_2.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2.Text = "后右";
            // 
            // ts_1_2_7
            // 
            this.ts_1_2_7.Name = "ts_1_2_7";
            this.ts_1_2_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_7.Tag = "5";
            this.ts_1_2_7.Text = "全频";
            // 
            // ts_1_2_4
            // 
            this.ts_1_2_4.Name = "ts_1_2_4";
            this.ts_1_2_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_4.Tag = "3";
            this.ts_1_2_4.Text = "高频";
            // 
            // ts_1_2_1
            // 
            this.ts_1_2_1.Name = "ts_1_2_1";
            this.ts_1_2_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_1.Tag = "0";
            this.ts_1_2_1.Text = "低频";
            // 
            // ts_2_3
            // 
            this.ts_2_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_2_3_7,
            this.ts_2_3_4,
            this.ts_2_3_1});
            this.ts_2_3.Name = "ts_2_3";
            this.ts_2_3.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3.Text = "中置";
            // 
            // ts_2_3_7
            // 
            this.ts_2_3_7.Name = "ts_2_3_7";
            this.ts_2_3_7.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_7.Tag = "5";
            this.ts_2_3_7.Text = "全频";
            // 
            // ts_2_3_4
            // 
            this.ts_2_3_4.Name = "ts_2_3_4";
            this.ts_2_3_4.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_4.Tag = "3";
            this.ts_2_3_4.Text = "高频";
            // 
            // ts_2_3_1
            // 
            this.ts_2_3_1.Name = "ts_2_3_1";
            this.ts_2_3_1.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_1.Tag = "0";
            this.ts_2_3_1.Text = "低频";
            // 
            // ts_3_8
            // 
            this.ts_3_8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_3_8_3,
            this.ts_3_8_1,
            this.ts_3_8_2});
            this.ts_3_8.Name = "ts_3_8";
            this.ts_3_8.Size = new System.Drawing.Size(100, 22);
            this.ts_3_8.Text = "超低";
            // 
            // ts_3_8_3
            // 
            this.ts_3_8_3.Name = "ts_3_8_3";
            this.ts_3_8_3.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_3.Tag = "2";
            this.ts_3_8_3.Text = "超低";
            // 
            // ts_3_8_1
            // 
            this.ts_3_8_1.Name = "ts_3_8_1";
            this.ts_3_8_1.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_1.Tag = "0";
            this.ts_3_8_1.Text = "左超低";
            // 
            // ts_3_8_2
            // 
            this.ts_3_8_2.Name = "ts_3_8_2";
            this.ts_3_8_2.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_2.Tag = "1";
            this.ts_3_8_2.Text = "右超低";
            // 
            // Frm004a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.ClientSize = new System.Drawing.Size(795, 229);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm004a";
            this.Text = "Frm004a";
            this.myPanel1.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.pnl_Input.ResumeLayout(false);
            this.pnl_Bt.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel13.ResumeLayout(false);
            this.myPanel12.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.pnl_Level.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.Menu_Fc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AppControl.MyPanel myPanel1;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyPanel pnl_Level;
        private LevelBar Out5;
        private LevelBar Out4;
        private LevelBar Out3;
        private LevelBar Out2;
        private LevelBar Out1;
        private LevelBar Out0;
        private AppControl.MyPanel myPanel5;
        private LevelBar MainSub;
        private AppControl.MyPanel myPanel7;
        private AppControl.MyPanel myPanel12;
        private AppControl.MyBaseButton btn_Link;
        private AppControl.MyPanel myPanel14;
        private AppControl.MyBaseButton btn_Save;
        private AppControl.MyPanel myPanel13;
        private AppControl.MyBaseButton btn_Load;
        /// <summary>
        /// Fires 200 ms after the last gain change and is marshalled to this form's thread.
        /// </summary>
        private AppControl.MyTimer tm_Send;
        private AppControl.MyPanel pnl_Input;
        private AppControl.MyPanel pnl_Bt;
        private AppControl.MyBaseButton btn_2;
        private AppControl.MyPanel myPanel9;
        private AppControl.MyBaseButton btn_1;
        private AppControl.MyPanel myPanel8;
        private AppControl.MyBaseButton btn_0;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyBaseButton btn_RestOut;
        /// <summary>
        /// Top-level items are named "ts_site_x" and submenu items "ts_site_x_y"; the handlers
        /// parse these names.
        /// </summary>
        private AppControl.MyContextMenuStrip Menu_Fc;
        private System.Windows.Forms.ToolStripMenuItem ts_0;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_7;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_4;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_3;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_2;
        private AppControl.MyBaseButton btn_Lock;
    }
}
