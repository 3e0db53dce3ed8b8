namespace AppClient
{
    partial class Frm001a
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001a));
            this.myPanel3 = new AppControl.MyPanel();
            this.pnl_Level = new AppControl.MyPanel();
            this.Out7 = new AppClient.LevelBar();
            this.Out6 = new AppClient.LevelBar();
            this.Out5 = new AppClient.LevelBar();
            this.Out4 = new AppClient.LevelBar();
            this.Out3 = new AppClient.LevelBar();
            this.Out2 = new AppClient.LevelBar();
            this.Out1 = new AppClient.LevelBar();
            this.Out0 = new AppClient.LevelBar();
            this.myPanel5 = new AppControl.MyPanel();
            this.btn_Lock = new AppControl.MyBaseButton();
            this.MainSub = new AppClient.LevelBar();
            this.tm_Send = new AppControl.MyTimer();
            this.myPanel3.SuspendLayout();
            this.pnl_Level.SuspendLayout();
            this.myPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel3.Controls.Add(this.pnl_Level);
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(795, 229);
            this.myPanel3.TabIndex = 1;
            // 
            // pnl_Level
            // 
            this.pnl_Level.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Level.Border3DStyle = AppControl.MyPanel.BorderMode.Middle;
            this.pnl_Level.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Level.Controls.Add(this.Out7);
            this.pnl_Level.Controls.Add(this.Out6);
            this.pnl_Level.Controls.Add(this.Out5);
            this.pnl_Level.Controls.Add(this.Out4);
            this.pnl_Level.Controls.Add(this.Out3);
            this.pnl_Level.Controls.Add(this.Out2);
            this.pnl_Level.Controls.Add(this.Out1);
            this.pnl_Level.Controls.Add(this.Out0);
            this.pnl_Level.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Level.Location = new System.Drawing.Point(85, 1);
            this.pnl_Level.MouseWheelScroll = true;
            this.pnl_Level.Name = "pnl_Level";
            this.pnl_Level.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Level.Size = new System.Drawing.Size(710, 226);
            this.pnl_Level.TabIndex = 4;
            // 
            // Out7
            // 
            this.Out7.ActiveColor = System.Drawing.Color.Green;
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.ButtonImage = true;
            this.Out7.ChannelId = 0;
            this.Out7.ChannelName = "Out7";
            this.Out7.ControlIndex = null;
            this.Out7.DownImage = null;
            this.Out7.FilterButton = true;
            this.Out7.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out7.HoverImage = null;
            this.Out7.LeftRightKeyIncrement = 0.25F;
            this.Out7.Location = new System.Drawing.Point(627, 3);
            this.Out7.LockOutText = false;
            this.Out7.MaxValue = 0F;
            this.Out7.MinValue = -40F;
            this.Out7.MouseWheelIncrement = 0.2F;
            this.Out7.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out7.MuteImage")));
            this.Out7.MuteValue = 0;
            this.Out7.Name = "Out7";
            this.Out7.NormalImage = null;
            this.Out7.OutText = "前左中低频";
            this.Out7.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out7.PhaseImage")));
            this.Out7.PhaseValue = 0;
            this.Out7.Places = 1;
            this.Out7.ShowFilter = false;
            this.Out7.ShowPhase = true;
            this.Out7.ShowUpDown = true;
            this.Out7.SideX = 0;
            this.Out7.SiteY = 0;
            this.Out7.Size = new System.Drawing.Size(74, 220);
            this.Out7.SmallChange = 1F;
            this.Out7.SmallTickFrequency = 2;
            this.Out7.Speaker = 0;
            this.Out7.TabIndex = 19;
            this.Out7.Text = "CH8";
            this.Out7.TextColor = System.Drawing.Color.White;
            this.Out7.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out7.TickFrequency = 10;
            this.Out7.TickLargeStep = 2;
            this.Out7.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out7.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out7.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out7.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out7.Unit = "dB";
            this.Out7.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out7.UnMuteImage")));
            this.Out7.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out7.UnPhaseImage")));
            this.Out7.UpDownKeyIncrement = 0.1F;
            this.Out7.Value = -40F;
            // 
            // Out6
            // 
            this.Out6.ActiveColor = System.Drawing.Color.Green;
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.ButtonImage = true;
            this.Out6.ChannelId = 0;
            this.Out6.ChannelName = "Out6";
            this.Out6.ControlIndex = null;
            this.Out6.DownImage = null;
            this.Out6.FilterButton = true;
            this.Out6.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out6.HoverImage = null;
            this.Out6.LeftRightKeyIncrement = 0.25F;
            this.Out6.Location = new System.Drawing.Point(539, 3);
            this.Out6.LockOutText = false;
            this.Out6.MaxValue = 0F;
            this.Out6.MinValue = -40F;
            this.Out6.MouseWheelIncrement = 0.2F;
            this.Out6.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out6.MuteImage")));
            this.Out6.MuteValue = 0;
            this.Out6.Name = "Out6";
            this.Out6.NormalImage = null;
            this.Out6.OutText = "前左中低频";
            this.Out6.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out6.PhaseImage")));
            this.Out6.PhaseValue = 0;
            this.Out6.Places = 1;
            this.Out6.ShowFilter = false;
            this.Out6.ShowPhase = true;
            this.Out6.ShowUpDown = true;
            this.Out6.SideX = 0;
            this.Out6.SiteY = 0;
            this.Out6.Size = new System.Drawing.Size(74, 220);
            this.Out6.SmallChange = 1F;
            this.Out6.SmallTickFrequency = 2;
            this.Out6.Speaker = 0;
            this.Out6.TabIndex = 18;
            this.Out6.Text = "CH7";
            this.Out6.TextColor = System.Drawing.Color.White;
            this.Out6.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out6.TickFrequency = 10;
            this.Out6.TickLargeStep = 2;
            this.Out6.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out6.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out6.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out6.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out6.Unit = "dB";
            this.Out6.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out6.UnMuteImage")));
            this.Out6.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out6.UnPhaseImage")));
            this.Out6.UpDownKeyIncrement = 0.1F;
            this.Out6.Value = -40F;
            // 
            // Out5
            // 
            this.Out5.ActiveColor = System.Drawing.Color.Green;
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.ButtonImage = true;
            this.Out5.ChannelId = 0;
            this.Out5.ChannelName = "Out5";
            this.Out5.ControlIndex = null;
            this.Out5.DownImage = null;
            this.Out5.FilterButton = true;
            this.Out5.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out5.HoverImage = null;
            this.Out5.LeftRightKeyIncrement = 0.25F;
            this.Out5.Location = new System.Drawing.Point(451, 3);
            this.Out5.LockOutText = false;
            this.Out5.MaxValue = 0F;
            this.Out5.MinValue = -40F;
            this.Out5.MouseWheelIncrement = 0.2F;
            this.Out5.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out5.MuteImage")));
            this.Out5.MuteValue = 0;
            this.Out5.Name = "Out5";
            this.Out5.NormalImage = null;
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
            this.Out5.TabIndex = 17;
            this.Out5.Text = "CH6";
            this.Out5.TextColor = System.Drawing.Color.White;
            this.Out5.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out5.TickFrequency = 10;
            this.Out5.TickLargeStep = 2;
            this.Out5.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out5.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out5.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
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
            this.Out4.DownImage = null;
            this.Out4.FilterButton = true;
            this.Out4.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out4.HoverImage = null;
            this.Out4.LeftRightKeyIncrement = 0.25F;
            this.Out4.Location = new System.Drawing.Point(363, 3);
            this.Out4.LockOutText = false;
            this.Out4.MaxValue = 0F;
            this.Out4.MinValue = -40F;
            this.Out4.MouseWheelIncrement = 0.2F;
            this.Out4.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out4.MuteImage")));
            this.Out4.MuteValue = 0;
            this.Out4.Name = "Out4";
            this.Out4.NormalImage = null;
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
            this.Out4.TabIndex = 16;
            this.Out4.Text = "CH5";
            this.Out4.TextColor = System.Drawing.Color.White;
            this.Out4.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out4.TickFrequency = 10;
            this.Out4.TickLargeStep = 2;
            this.Out4.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out4.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out4.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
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
            this.Out3.DownImage = null;
            this.Out3.FilterButton = true;
            this.Out3.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out3.HoverImage = null;
            this.Out3.LeftRightKeyIncrement = 0.25F;
            this.Out3.Location = new System.Drawing.Point(275, 3);
            this.Out3.LockOutText = false;
            this.Out3.MaxValue = 0F;
            this.Out3.MinValue = -40F;
            this.Out3.MouseWheelIncrement = 0.2F;
            this.Out3.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteImage")));
            this.Out3.MuteValue = 0;
            this.Out3.Name = "Out3";
            this.Out3.NormalImage = null;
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
            this.Out3.TabIndex = 15;
            this.Out3.Text = "CH4";
            this.Out3.TextColor = System.Drawing.Color.White;
            this.Out3.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.TickFrequency = 10;
            this.Out3.TickLargeStep = 2;
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out3.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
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
            this.Out2.DownImage = null;
            this.Out2.FilterButton = true;
            this.Out2.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out2.HoverImage = null;
            this.Out2.LeftRightKeyIncrement = 0.25F;
            this.Out2.Location = new System.Drawing.Point(187, 3);
            this.Out2.LockOutText = false;
            this.Out2.MaxValue = 0F;
            this.Out2.MinValue = -40F;
            this.Out2.MouseWheelIncrement = 0.2F;
            this.Out2.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteImage")));
            this.Out2.MuteValue = 0;
            this.Out2.Name = "Out2";
            this.Out2.NormalImage = null;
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
            this.Out2.TabIndex = 14;
            this.Out2.Text = "CH3";
            this.Out2.TextColor = System.Drawing.Color.White;
            this.Out2.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.TickFrequency = 10;
            this.Out2.TickLargeStep = 2;
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out2.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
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
            this.Out1.DownImage = null;
            this.Out1.FilterButton = true;
            this.Out1.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out1.HoverImage = null;
            this.Out1.LeftRightKeyIncrement = 0.25F;
            this.Out1.Location = new System.Drawing.Point(99, 3);
            this.Out1.LockOutText = false;
            this.Out1.MaxValue = 0F;
            this.Out1.MinValue = -40F;
            this.Out1.MouseWheelIncrement = 0.2F;
            this.Out1.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteImage")));
            this.Out1.MuteValue = 0;
            this.Out1.Name = "Out1";
            this.Out1.NormalImage = null;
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
            this.Out1.TabIndex = 13;
            this.Out1.Text = "CH2";
            this.Out1.TextColor = System.Drawing.Color.White;
            this.Out1.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.TickFrequency = 10;
            this.Out1.TickLargeStep = 2;
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out1.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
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
            this.Out0.DownImage = null;
            this.Out0.FilterButton = true;
            this.Out0.FilterColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Out0.HoverImage = null;
            this.Out0.LeftRightKeyIncrement = 0.25F;
            this.Out0.Location = new System.Drawing.Point(11, 3);
            this.Out0.LockOutText = false;
            this.Out0.MaxValue = 0F;
            this.Out0.MinValue = -40F;
            this.Out0.MouseWheelIncrement = 0.2F;
            this.Out0.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteImage")));
            this.Out0.MuteValue = 0;
            this.Out0.Name = "Out0";
            this.Out0.NormalImage = null;
            this.Out0.OutText = "前左中低频";
            this.Out0.PhaseImage = ((System.Drawing.Image)(resources.GetObject("Out0.PhaseImage")));
            this.Out0.PhaseValue = 0;
            this.Out0.Places = 1;
            this.Out0.ShowFilter = false;
            this.Out0.ShowPhase = true;
            this.Out0.ShowUpDown = true;
            this.Out0.SideX = 0;
            this.Out0.SiteY = 0;
            this.Out0.Size = new System.Drawing.Size(74, 220);
            this.Out0.SmallChange = 1F;
            this.Out0.SmallTickFrequency = 2;
            this.Out0.Speaker = 0;
            this.Out0.TabIndex = 12;
            this.Out0.Text = "CH1";
            this.Out0.TextColor = System.Drawing.Color.White;
            this.Out0.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.TickFrequency = 10;
            this.Out0.TickLargeStep = 2;
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.Out0.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out0.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.Out0.Unit = "dB";
            this.Out0.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.UnMuteImage")));
            this.Out0.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("Out0.UnPhaseImage")));
            this.Out0.UpDownKeyIncrement = 0.1F;
            this.Out0.Value = -40F;
            // 
            // myPanel5
            // 
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.Middle;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.btn_Lock);
            this.myPanel5.Controls.Add(this.MainSub);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel5.Location = new System.Drawing.Point(1, 1);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(84, 226);
            this.myPanel5.TabIndex = 3;
            // 
            // btn_Lock
            // 
            this.btn_Lock.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.btn_Lock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.btn_Lock.ImageKey = "unlock5.png";
            this.btn_Lock.ImageWidth = 12;
            this.btn_Lock.Location = new System.Drawing.Point(7, 198);
            this.btn_Lock.Name = "btn_Lock";
            this.btn_Lock.Radius = 1;
            this.btn_Lock.ShowNice = true;
            this.btn_Lock.Size = new System.Drawing.Size(73, 23);
            this.btn_Lock.TabIndex = 22;
            this.btn_Lock.TabStop = false;
            this.btn_Lock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Lock.UseVisualStyleBackColor = true;
            this.btn_Lock.Click += new System.EventHandler(this.btn_Lock_Click);
            // 
            // MainSub
            // 
            this.MainSub.ActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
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
            this.MainSub.Location = new System.Drawing.Point(6, 3);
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
            this.MainSub.TextFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainSub.TickFrequency = 10;
            this.MainSub.TickLargeStep = 1;
            this.MainSub.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.MainSub.TitleType = AppClient.LevelBar.TitleMode.Box;
            this.MainSub.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.MainSub.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.MainSub.Unit = "dB";
            this.MainSub.UnMuteImage = ((System.Drawing.Image)(resources.GetObject("MainSub.UnMuteImage")));
            this.MainSub.UnPhaseImage = ((System.Drawing.Image)(resources.GetObject("MainSub.UnPhaseImage")));
            this.MainSub.UpDownKeyIncrement = 0.1F;
            this.MainSub.Value = -40F;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Frm001a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(795, 229);
            this.Controls.Add(this.myPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001a";
            this.Text = "Frm001a";
            this.myPanel3.ResumeLayout(false);
            this.pnl_Level.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel myPanel3;
        private AppControl.MyPanel pnl_Level;
        private AppControl.MyPanel myPanel5;
        private LevelBar MainSub;
        private AppControl.MyTimer tm_Send;
        private AppControl.MyBaseButton btn_Lock;
        LevelBar Out0;
        LevelBar Out1;
        LevelBar Out2;
        LevelBar Out3;
        LevelBar Out4;
        LevelBar Out5;
        LevelBar Out6;
        LevelBar Out7;

    }
}
