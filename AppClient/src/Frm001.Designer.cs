namespace AppClient
{
    partial class Frm001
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001));
            this.pnl_F = new AppControl.MyPanel();
            this.myPanel9 = new AppControl.MyPanel();
            this.btn_1 = new AppControl.MyBaseButton();
            this.myPanel8 = new AppControl.MyPanel();
            this.btn_0 = new AppControl.MyBaseButton();
            this.pnl_Bt = new AppControl.MyPanel();
            this.btn_2 = new AppControl.MyBaseButton();
            this.myPanel7 = new AppControl.MyPanel();
            this.pnl_Select = new AppControl.MyPanel();
            this.myLable1 = new AppControl.MyLable();
            this.myPanel2 = new AppControl.MyPanel();
            this.lbl_Select = new AppControl.MyLable();
            this.btn_OutText = new AppControl.MyImageButton();
            this.myPanel1 = new AppControl.MyPanel();
            this.btn_RestOut = new AppControl.MyBaseButton();
            this.pnl_Audio = new AppControl.MyPanel();
            this.myPanel15 = new AppControl.MyPanel();
            this.btn_Link = new AppControl.MyBaseButton();
            this.myPanel14 = new AppControl.MyPanel();
            this.btn_Save = new AppControl.MyBaseButton();
            this.myPanel13 = new AppControl.MyPanel();
            this.btn_Load = new AppControl.MyBaseButton();
            this.myPanel12 = new AppControl.MyPanel();
            this.btn_Mix = new AppControl.MyBaseButton();
            this.Menu_Fc = new AppControl.MyContextMenuStrip();
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel9.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.pnl_Bt.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.pnl_Select.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OutText)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.pnl_Audio.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.Menu_Fc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_F
            // 
            this.pnl_F.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_F.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_F.BorderWith = 0F;
            this.pnl_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_F.Location = new System.Drawing.Point(0, 0);
            this.pnl_F.MouseWheelScroll = true;
            this.pnl_F.Name = "pnl_F";
            this.pnl_F.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_F.Size = new System.Drawing.Size(795, 229);
            this.pnl_F.TabIndex = 0;
            // 
            // myPanel9
            // 
            this.myPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel9.BackgroundImage")));
            this.myPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel9.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel9.BorderWith = 0F;
            this.myPanel9.Controls.Add(this.btn_1);
            this.myPanel9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel9.Location = new System.Drawing.Point(4, 30);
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
            this.myPanel8.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel8.BorderWith = 0F;
            this.myPanel8.Controls.Add(this.btn_0);
            this.myPanel8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel8.Location = new System.Drawing.Point(4, 3);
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
            // pnl_Bt
            // 
            this.pnl_Bt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Bt.BackgroundImage")));
            this.pnl_Bt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Bt.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Bt.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Bt.BorderWith = 0F;
            this.pnl_Bt.Controls.Add(this.btn_2);
            this.pnl_Bt.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.pnl_Bt.Location = new System.Drawing.Point(4, 57);
            this.pnl_Bt.MouseWheelScroll = true;
            this.pnl_Bt.Name = "pnl_Bt";
            this.pnl_Bt.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Bt.Size = new System.Drawing.Size(138, 22);
            this.pnl_Bt.TabIndex = 26;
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
            this.btn_2.Text = "蓝牙";
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new System.EventHandler(this.btn_Input_Click);
            // 
            // myPanel7
            // 
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.Single;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel7.Controls.Add(this.pnl_Select);
            this.myPanel7.Controls.Add(this.myPanel1);
            this.myPanel7.Controls.Add(this.pnl_Audio);
            this.myPanel7.Controls.Add(this.myPanel15);
            this.myPanel7.Controls.Add(this.myPanel14);
            this.myPanel7.Controls.Add(this.myPanel13);
            this.myPanel7.Controls.Add(this.myPanel12);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(795, 0);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(147, 229);
            this.myPanel7.TabIndex = 2;
            // 
            // pnl_Select
            // 
            this.pnl_Select.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Select.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Select.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Select.Controls.Add(this.myLable1);
            this.pnl_Select.Controls.Add(this.myPanel2);
            this.pnl_Select.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Select.Location = new System.Drawing.Point(1, 1);
            this.pnl_Select.MouseWheelScroll = true;
            this.pnl_Select.Name = "pnl_Select";
            this.pnl_Select.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Select.Size = new System.Drawing.Size(144, 86);
            this.pnl_Select.TabIndex = 29;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(3, 36);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(68, 17);
            this.myLable1.TabIndex = 28;
            this.myLable1.Text = "输入电平：";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            this.myLable1.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel2.BackgroundImage")));
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel2.BorderWith = 0F;
            this.myPanel2.Controls.Add(this.lbl_Select);
            this.myPanel2.Controls.Add(this.btn_OutText);
            this.myPanel2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myPanel2.Location = new System.Drawing.Point(2, 58);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(138, 22);
            this.myPanel2.TabIndex = 27;
            this.myPanel2.Visible = false;
            // 
            // lbl_Select
            // 
            this.lbl_Select.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Select.ForeColor = System.Drawing.Color.White;
            this.lbl_Select.Location = new System.Drawing.Point(5, 3);
            this.lbl_Select.Name = "lbl_Select";
            this.lbl_Select.Size = new System.Drawing.Size(107, 17);
            this.lbl_Select.TabIndex = 30;
            this.lbl_Select.Text = "1档";
            this.lbl_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Select.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_OutText
            // 
            this.btn_OutText.BackColor = System.Drawing.Color.Transparent;
            this.btn_OutText.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_OutText.DisEnableImage = null;
            this.btn_OutText.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_OutText.DownImage")));
            this.btn_OutText.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_OutText.FontColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.btn_OutText.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_OutText.HoverImage")));
            this.btn_OutText.IsEnabled = true;
            this.btn_OutText.Location = new System.Drawing.Point(116, 0);
            this.btn_OutText.Name = "btn_OutText";
            this.btn_OutText.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_OutText.NormalImage")));
            this.btn_OutText.Size = new System.Drawing.Size(22, 22);
            this.btn_OutText.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_OutText.TabIndex = 29;
            this.btn_OutText.TabStop = false;
            this.btn_OutText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OutText.ToolTipText = null;
            this.btn_OutText.Click += new System.EventHandler(this.btn_OutText_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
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
            // pnl_Audio
            // 
            this.pnl_Audio.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Audio.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Audio.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Audio.Controls.Add(this.myPanel8);
            this.pnl_Audio.Controls.Add(this.myPanel9);
            this.pnl_Audio.Controls.Add(this.pnl_Bt);
            this.pnl_Audio.Location = new System.Drawing.Point(0, 2);
            this.pnl_Audio.MouseWheelScroll = true;
            this.pnl_Audio.Name = "pnl_Audio";
            this.pnl_Audio.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Audio.Size = new System.Drawing.Size(145, 84);
            this.pnl_Audio.TabIndex = 27;
            // 
            // myPanel15
            // 
            this.myPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel15.BackgroundImage")));
            this.myPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel15.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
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
            this.myPanel14.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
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
            this.myPanel13.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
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
            this.myPanel12.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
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
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.AutoSize = false;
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
            this.ts_1,
            this.ts_2,
            this.ts_3});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size(138, 114);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.Gainsboro;
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(95, 22);
            this.ts_0.Text = "1档";
            // 
            // ts_1
            // 
            this.ts_1.Name = "ts_1";
            this.ts_1.Size = new System.Drawing.Size(95, 22);
            this.ts_1.Text = "2档";
            // 
            // ts_2
            // 
            this.ts_2.Name = "ts_2";
            this.ts_2.Size = new System.Drawing.Size(95, 22);
            this.ts_2.Text = "3档";
            // 
            // ts_3
            // 
            this.ts_3.Name = "ts_3";
            this.ts_3.Size = new System.Drawing.Size(95, 22);
            this.ts_3.Text = "4档";
            this.ts_3.Visible = false;
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.ClientSize = new System.Drawing.Size(942, 229);
            this.Controls.Add(this.pnl_F);
            this.Controls.Add(this.myPanel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.myPanel9.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.pnl_Bt.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.pnl_Select.ResumeLayout(false);
            this.pnl_Select.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_OutText)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.pnl_Audio.ResumeLayout(false);
            this.myPanel15.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel13.ResumeLayout(false);
            this.myPanel12.ResumeLayout(false);
            this.Menu_Fc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private AppControl.MyPanel pnl_Bt;
        private AppControl.MyBaseButton btn_2;
        private AppControl.MyPanel myPanel9;
        private AppControl.MyBaseButton btn_1;
        private AppControl.MyPanel myPanel8;
        private AppControl.MyBaseButton btn_0;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyBaseButton btn_RestOut;
        private AppControl.MyLable myLable1;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyImageButton btn_OutText;
        private AppControl.MyLable lbl_Select;
        private AppControl.MyPanel pnl_Select;
        private AppControl.MyPanel pnl_Audio;
        private AppControl.MyContextMenuStrip Menu_Fc;
        private System.Windows.Forms.ToolStripMenuItem ts_0;
        private System.Windows.Forms.ToolStripMenuItem ts_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2;
        private System.Windows.Forms.ToolStripMenuItem ts_3;
    }
}
