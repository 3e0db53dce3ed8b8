namespace AppClient
{
    partial class Frm004b
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm004b));
            this.pnl_Mix = new AppControl.MyPanel();
            this.mix_Out5 = new MixControl();
            this.mix_Out4 = new MixControl();
            this.mix_Out3 = new MixControl();
            this.mix_Out2 = new MixControl();
            this.mix_Out1 = new MixControl();
            this.mix_Out0 = new MixControl();
            this.myPanel2 = new AppControl.MyPanel();
            this.myPanel4 = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.pnl_Output = new AppControl.MyPanel();
            this.pnl_Test = new AppControl.MyPanel();
            this.btn_Out7 = new SelectButton();
            this.btn_Out6 = new SelectButton();
            this.btn_Out5 = new SelectButton();
            this.btn_Out4 = new SelectButton();
            this.btn_Out3 = new SelectButton();
            this.btn_Out2 = new SelectButton();
            this.btn_Out1 = new SelectButton();
            this.btn_Out0 = new SelectButton();
            this.Out1 = new ChControl();
            this.Out5 = new ChControl();
            this.Out4 = new ChControl();
            this.Out3 = new ChControl();
            this.Out2 = new ChControl();
            this.Out0 = new ChControl();
            this.myPanel1 = new AppControl.MyPanel();
            this.pnl_Input = new AppControl.MyPanel();
            this.In1 = new ChControl();
            this.In3 = new ChControl();
            this.In2 = new ChControl();
            this.In0 = new ChControl();
            this.myLable1 = new AppControl.MyLable();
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
            this.myPanel3 = new AppControl.MyPanel();
            this.myLable3 = new AppControl.MyLable();
            this.In5 = new ChControl();
            this.In4 = new ChControl();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.pnl_Output.SuspendLayout();
            this.pnl_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.pnl_Input.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).BeginInit();
            this.Menu_Fc.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Mix.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.BorderWith = 0F;
            this.pnl_Mix.Controls.Add(this.mix_Out5);
            this.pnl_Mix.Controls.Add(this.mix_Out4);
            this.pnl_Mix.Controls.Add(this.mix_Out3);
            this.pnl_Mix.Controls.Add(this.mix_Out2);
            this.pnl_Mix.Controls.Add(this.mix_Out1);
            this.pnl_Mix.Controls.Add(this.mix_Out0);
            this.pnl_Mix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Mix.Location = new System.Drawing.Point(1, 21);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(473, 206);
            this.pnl_Mix.TabIndex = 2;
            // 
            // mix_Out5
            // 
            this.mix_Out5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out5.CurrKey = "";
            this.mix_Out5.Location = new System.Drawing.Point(5, 175);
            this.mix_Out5.Name = "mix_Out5";
            this.mix_Out5.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out5.RouteList")));
            this.mix_Out5.Size = new System.Drawing.Size(464, 20);
            this.mix_Out5.TabIndex = 5;
            this.mix_Out5.TabStop = false;
            // 
            // mix_Out4
            // 
            this.mix_Out4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out4.CurrKey = "";
            this.mix_Out4.Location = new System.Drawing.Point(5, 143);
            this.mix_Out4.Name = "mix_Out4";
            this.mix_Out4.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out4.RouteList")));
            this.mix_Out4.Size = new System.Drawing.Size(464, 20);
            this.mix_Out4.TabIndex = 4;
            this.mix_Out4.TabStop = false;
            // 
            // mix_Out3
            // 
            this.mix_Out3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out3.CurrKey = "";
            this.mix_Out3.Location = new System.Drawing.Point(5, 109);
            this.mix_Out3.Name = "mix_Out3";
            this.mix_Out3.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out3.RouteList")));
            this.mix_Out3.Size = new System.Drawing.Size(464, 20);
            this.mix_Out3.TabIndex = 3;
            this.mix_Out3.TabStop = false;
            // 
            // mix_Out2
            // 
            this.mix_Out2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out2.CurrKey = "";
            this.mix_Out2.Location = new System.Drawing.Point(6, 75);
            this.mix_Out2.Name = "mix_Out2";
            this.mix_Out2.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out2.RouteList")));
            this.mix_Out2.Size = new System.Drawing.Size(464, 20);
            this.mix_Out2.TabIndex = 2;
            this.mix_Out2.TabStop = false;
            // 
            // mix_Out1
            // 
            this.mix_Out1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out1.CurrKey = "";
            this.mix_Out1.Location = new System.Drawing.Point(5, 41);
            this.mix_Out1.Name = "mix_Out1";
            this.mix_Out1.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out1.RouteList")));
            this.mix_Out1.Size = new System.Drawing.Size(464, 20);
            this.mix_Out1.TabIndex = 1;
            this.mix_Out1.TabStop = false;
            // 
            // mix_Out0
            // 
            this.mix_Out0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out0.CurrKey = "";
            this.mix_Out0.Location = new System.Drawing.Point(5, 12);
            this.mix_Out0.Name = "mix_Out0";
            this.mix_Out0.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out0.RouteList")));
            this.mix_Out0.Size = new System.Drawing.Size(464, 20);
            this.mix_Out0.TabIndex = 0;
            this.mix_Out0.TabStop = false;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.pnl_Output);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(618, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(177, 229);
            this.myPanel2.TabIndex = 1;
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.BorderWith = 0F;
            this.myPanel4.Controls.Add(this.myLable2);
            this.myPanel4.Controls.Add(this.myLable4);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(1, 1);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(174, 20);
            this.myPanel4.TabIndex = 56;
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable2.Location = new System.Drawing.Point(0, 0);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(101, 19);
            this.myLable2.TabIndex = 54;
            this.myLable2.Text = "输出配置";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable4.Location = new System.Drawing.Point(135, 0);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(38, 19);
            this.myLable4.TabIndex = 55;
            this.myLable4.Text = "测试";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            this.myLable4.Visible = false;
            // 
            // pnl_Output
            // 
            this.pnl_Output.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.pnl_Output.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Output.BorderWith = 0F;
            this.pnl_Output.Controls.Add(this.pnl_Test);
            this.pnl_Output.Controls.Add(this.Out1);
            this.pnl_Output.Controls.Add(this.Out5);
            this.pnl_Output.Controls.Add(this.Out4);
            this.pnl_Output.Controls.Add(this.Out3);
            this.pnl_Output.Controls.Add(this.Out2);
            this.pnl_Output.Controls.Add(this.Out0);
            this.pnl_Output.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Output.Location = new System.Drawing.Point(1, 21);
            this.pnl_Output.MouseWheelScroll = true;
            this.pnl_Output.Name = "pnl_Output";
            this.pnl_Output.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Output.Size = new System.Drawing.Size(174, 206);
            this.pnl_Output.TabIndex = 55;
            // 
            // pnl_Test
            // 
            this.pnl_Test.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.pnl_Test.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Test.Controls.Add(this.btn_Out7);
            this.pnl_Test.Controls.Add(this.btn_Out6);
            this.pnl_Test.Controls.Add(this.btn_Out5);
            this.pnl_Test.Controls.Add(this.btn_Out4);
            this.pnl_Test.Controls.Add(this.btn_Out3);
            this.pnl_Test.Controls.Add(this.btn_Out2);
            this.pnl_Test.Controls.Add(this.btn_Out1);
            this.pnl_Test.Controls.Add(this.btn_Out0);
            this.pnl_Test.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Test.Location = new System.Drawing.Point(137, 0);
            this.pnl_Test.MouseWheelScroll = true;
            this.pnl_Test.Name = "pnl_Test";
            this.pnl_Test.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Test.Size = new System.Drawing.Size(36, 205);
            this.pnl_Test.TabIndex = 8;
            this.pnl_Test.Visible = false;
            // 
            // btn_Out7
            // 
            this.btn_Out7.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out7.DisEnableImage = null;
            this.btn_Out7.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out7.IsEnabled = true;
            this.btn_Out7.Location = new System.Drawing.Point(11, 183);
            this.btn_Out7.Name = "btn_Out7";
            this.btn_Out7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.NormalHoverImage")));
            this.btn_Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.NormalImage")));
            this.btn_Out7.Selected = false;
            this.btn_Out7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.SelectedImage")));
            this.btn_Out7.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.SelectHoverImage")));
            this.btn_Out7.Size = new System.Drawing.Size(15, 15);
            this.btn_Out7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out7.TabIndex = 30;
            this.btn_Out7.TabStop = false;
            this.btn_Out7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out7.ToolTipText = null;
            // 
            // btn_Out6
            // 
            this.btn_Out6.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out6.DisEnableImage = null;
            this.btn_Out6.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out6.IsEnabled = true;
            this.btn_Out6.Location = new System.Drawing.Point(11, 158);
            this.btn_Out6.Name = "btn_Out6";
            this.btn_Out6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.NormalHoverImage")));
            this.btn_Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.NormalImage")));
            this.btn_Out6.Selected = false;
            this.btn_Out6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.SelectedImage")));
            this.btn_Out6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.SelectHoverImage")));
            this.btn_Out6.Size = new System.Drawing.Size(15, 15);
            this.btn_Out6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out6.TabIndex = 29;
            this.btn_Out6.TabStop = false;
            this.btn_Out6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out6.ToolTipText = null;
            // 
            // btn_Out5
            // 
            this.btn_Out5.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out5.DisEnableImage = null;
            this.btn_Out5.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out5.IsEnabled = true;
            this.btn_Out5.Location = new System.Drawing.Point(11, 133);
            this.btn_Out5.Name = "btn_Out5";
            this.btn_Out5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.NormalHoverImage")));
            this.btn_Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.NormalImage")));
            this.btn_Out5.Selected = false;
            this.btn_Out5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.SelectedImage")));
            this.btn_Out5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.SelectHoverImage")));
            this.btn_Out5.Size = new System.Drawing.Size(15, 15);
            this.btn_Out5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out5.TabIndex = 28;
            this.btn_Out5.TabStop = false;
            this.btn_Out5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out5.ToolTipText = null;
            // 
            // btn_Out4
            // 
            this.btn_Out4.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out4.DisEnableImage = null;
            this.btn_Out4.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out4.IsEnabled = true;
            this.btn_Out4.Location = new System.Drawing.Point(11, 108);
            this.btn_Out4.Name = "btn_Out4";
            this.btn_Out4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.NormalHoverImage")));
            this.btn_Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.NormalImage")));
            this.btn_Out4.Selected = false;
            this.btn_Out4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.SelectedImage")));
            this.btn_Out4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.SelectHoverImage")));
            this.btn_Out4.Size = new System.Drawing.Size(15, 15);
            this.btn_Out4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out4.TabIndex = 27;
            this.btn_Out4.TabStop = false;
            this.btn_Out4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out4.ToolTipText = null;
            // 
            // btn_Out3
            // 
            this.btn_Out3.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out3.DisEnableImage = null;
            this.btn_Out3.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out3.IsEnabled = true;
            this.btn_Out3.Location = new System.Drawing.Point(11, 83);
            this.btn_Out3.Name = "btn_Out3";
            this.btn_Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalHoverImage")));
            this.btn_Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalImage")));
            this.btn_Out3.Selected = false;
            this.btn_Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectedImage")));
            this.btn_Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectHoverImage")));
            this.btn_Out3.Size = new System.Drawing.Size(15, 15);
            this.btn_Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out3.TabIndex = 26;
            this.btn_Out3.TabStop = false;
            this.btn_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out3.ToolTipText = null;
            // 
            // btn_Out2
            // 
            this.btn_Out2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out2.DisEnableImage = null;
            this.btn_Out2.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out2.IsEnabled = true;
            this.btn_Out2.Location = new System.Drawing.Point(11, 58);
            this.btn_Out2.Name = "btn_Out2";
            this.btn_Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalHoverImage")));
            this.btn_Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalImage")));
            this.btn_Out2.Selected = false;
            this.btn_Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectedImage")));
            this.btn_Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectHoverImage")));
            this.btn_Out2.Size = new System.Drawing.Size(15, 15);
            this.btn_Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out2.TabIndex = 25;
            this.btn_Out2.TabStop = false;
            this.btn_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out2.ToolTipText = null;
            // 
            // btn_Out1
            // 
            this.btn_Out1.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out1.DisEnableImage = null;
            this.btn_Out1.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out1.IsEnabled = true;
            this.btn_Out1.Location = new System.Drawing.Point(11, 33);
            this.btn_Out1.Name = "btn_Out1";
            this.btn_Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalHoverImage")));
            this.btn_Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalImage")));
            this.btn_Out1.Selected = false;
            this.btn_Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectedImage")));
            this.btn_Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectHoverImage")));
            this.btn_Out1.Size = new System.Drawing.Size(15, 15);
            this.btn_Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out1.TabIndex = 24;
            this.btn_Out1.TabStop = false;
            this.btn_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out1.ToolTipText = null;
            // 
            // btn_Out0
            // 
            this.btn_Out0.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out0.DisEnableImage = null;
            this.btn_Out0.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out0.IsEnabled = true;
            this.btn_Out0.Location = new System.Drawing.Point(11, 8);
            this.btn_Out0.Name = "btn_Out0";
            this.btn_Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalHoverImage")));
            this.btn_Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalImage")));
            this.btn_Out0.Selected = true;
            this.btn_Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectedImage")));
            this.btn_Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectHoverImage")));
            this.btn_Out0.Size = new System.Drawing.Size(15, 15);
            this.btn_Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out0.TabIndex = 23;
            this.btn_Out0.TabStop = false;
            this.btn_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out0.ToolTipText = null;
            // 
            // Out1
            // 
            this.Out1.ForeColor = System.Drawing.Color.White;
            this.Out1.Location = new System.Drawing.Point(5, 41);
            this.Out1.Name = "Out1";
            this.Out1.OutText = "06dB/Oct1";
            this.Out1.ShowDown = true;
            this.Out1.SideX = 0;
            this.Out1.SiteY = 0;
            this.Out1.Size = new System.Drawing.Size(130, 20);
            this.Out1.Speaker = 0;
            this.Out1.TabIndex = 5;
            this.Out1.TabStop = false;
            this.Out1.Text = "CH 2";
            this.Out1.TextAlign = ChControl.Align.Right;
            this.Out1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out5
            // 
            this.Out5.ForeColor = System.Drawing.Color.White;
            this.Out5.Location = new System.Drawing.Point(5, 175);
            this.Out5.Name = "Out5";
            this.Out5.OutText = "06dB/Oct1";
            this.Out5.ShowDown = true;
            this.Out5.SideX = 0;
            this.Out5.SiteY = 0;
            this.Out5.Size = new System.Drawing.Size(130, 20);
            this.Out5.Speaker = 0;
            this.Out5.TabIndex = 4;
            this.Out5.TabStop = false;
            this.Out5.Text = "CH 6";
            this.Out5.TextAlign = ChControl.Align.Right;
            this.Out5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out4
            // 
            this.Out4.ForeColor = System.Drawing.Color.White;
            this.Out4.Location = new System.Drawing.Point(5, 143);
            this.Out4.Name = "Out4";
            this.Out4.OutText = "06dB/Oct1";
            this.Out4.ShowDown = true;
            this.Out4.SideX = 0;
            this.Out4.SiteY = 0;
            this.Out4.Size = new System.Drawing.Size(130, 20);
            this.Out4.Speaker = 0;
            this.Out4.TabIndex = 3;
            this.Out4.TabStop = false;
            this.Out4.Text = "CH 5";
            this.Out4.TextAlign = ChControl.Align.Right;
            this.Out4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out3
            // 
            this.Out3.ForeColor = System.Drawing.Color.White;
            this.Out3.Location = new System.Drawing.Point(5, 109);
            this.Out3.Name = "Out3";
            this.Out3.OutText = "06dB/Oct1";
            this.Out3.ShowDown = true;
            this.Out3.SideX = 0;
            this.Out3.SiteY = 0;
            this.Out3.Size = new System.Drawing.Size(130, 20);
            this.Out3.Speaker = 0;
            this.Out3.TabIndex = 2;
            this.Out3.TabStop = false;
            this.Out3.Text = "CH 4";
            this.Out3.TextAlign = ChControl.Align.Right;
            this.Out3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out2
            // 
            this.Out2.ForeColor = System.Drawing.Color.White;
            this.Out2.Location = new System.Drawing.Point(5, 75);
            this.Out2.Name = "Out2";
            this.Out2.OutText = "06dB/Oct1";
            this.Out2.ShowDown = true;
            this.Out2.SideX = 0;
            this.Out2.SiteY = 0;
            this.Out2.Size = new System.Drawing.Size(130, 20);
            this.Out2.Speaker = 0;
            this.Out2.TabIndex = 1;
            this.Out2.TabStop = false;
            this.Out2.Text = "CH 3";
            this.Out2.TextAlign = ChControl.Align.Right;
            this.Out2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out0
            // 
            this.Out0.ForeColor = System.Drawing.Color.White;
            this.Out0.Location = new System.Drawing.Point(5, 12);
            this.Out0.Name = "Out0";
            this.Out0.OutText = "06dB/Oct1";
            this.Out0.ShowDown = true;
            this.Out0.SideX = 0;
            this.Out0.SiteY = 0;
            this.Out0.Size = new System.Drawing.Size(130, 20);
            this.Out0.Speaker = 0;
            this.Out0.TabIndex = 0;
            this.Out0.TabStop = false;
            this.Out0.Text = "CH 1";
            this.Out0.TextAlign = ChControl.Align.Right;
            this.Out0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel1.Controls.Add(this.pnl_Input);
            this.myPanel1.Controls.Add(this.myLable1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(142, 229);
            this.myPanel1.TabIndex = 0;
            // 
            // pnl_Input
            // 
            this.pnl_Input.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Input.Border3DStyle = AppControl.MyPanel.BorderMode.Flat;
            this.pnl_Input.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Input.BorderWith = 0F;
            this.pnl_Input.Controls.Add(this.In5);
            this.pnl_Input.Controls.Add(this.In4);
            this.pnl_Input.Controls.Add(this.In1);
            this.pnl_Input.Controls.Add(this.In3);
            this.pnl_Input.Controls.Add(this.In2);
            this.pnl_Input.Controls.Add(this.In0);
            this.pnl_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Input.Location = new System.Drawing.Point(1, 21);
            this.pnl_Input.MouseWheelScroll = true;
            this.pnl_Input.Name = "pnl_Input";
            this.pnl_Input.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Input.Size = new System.Drawing.Size(139, 206);
            this.pnl_Input.TabIndex = 52;
            // 
            // In1
            // 
            this.In1.ForeColor = System.Drawing.Color.White;
            this.In1.Location = new System.Drawing.Point(14, 73);
            this.In1.Name = "In1";
            this.In1.OutText = "06dB/Oct1";
            this.In1.ShowDown = false;
            this.In1.SideX = 0;
            this.In1.SiteY = 0;
            this.In1.Size = new System.Drawing.Size(130, 20);
            this.In1.Speaker = 0;
            this.In1.TabIndex = 5;
            this.In1.TabStop = false;
            this.In1.Text = "CH 2";
            this.In1.TextAlign = ChControl.Align.Left;
            this.In1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In3
            // 
            this.In3.ForeColor = System.Drawing.Color.White;
            this.In3.Location = new System.Drawing.Point(14, 153);
            this.In3.Name = "In3";
            this.In3.OutText = "06dB/Oct1";
            this.In3.ShowDown = false;
            this.In3.SideX = 0;
            this.In3.SiteY = 0;
            this.In3.Size = new System.Drawing.Size(130, 20);
            this.In3.Speaker = 0;
            this.In3.TabIndex = 2;
            this.In3.TabStop = false;
            this.In3.Text = "CH 4";
            this.In3.TextAlign = ChControl.Align.Left;
            this.In3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In2
            // 
            this.In2.ForeColor = System.Drawing.Color.White;
            this.In2.Location = new System.Drawing.Point(14, 113);
            this.In2.Name = "In2";
            this.In2.OutText = "06dB/Oct1";
            this.In2.ShowDown = false;
            this.In2.SideX = 0;
            this.In2.SiteY = 0;
            this.In2.Size = new System.Drawing.Size(130, 20);
            this.In2.Speaker = 0;
            this.In2.TabIndex = 1;
            this.In2.TabStop = false;
            this.In2.Text = "CH 3";
            this.In2.TextAlign = ChControl.Align.Left;
            this.In2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In0
            // 
            this.In0.ForeColor = System.Drawing.Color.White;
            this.In0.Location = new System.Drawing.Point(14, 33);
            this.In0.Name = "In0";
            this.In0.OutText = "06dB/Oct1";
            this.In0.ShowDown = false;
            this.In0.SideX = 0;
            this.In0.SiteY = 0;
            this.In0.Size = new System.Drawing.Size(130, 20);
            this.In0.Speaker = 0;
            this.In0.TabIndex = 0;
            this.In0.TabStop = false;
            this.In0.Text = "CH 1";
            this.In0.TextAlign = ChControl.Align.Left;
            this.In0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // myLable1
            // 
            this.myLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable1.Location = new System.Drawing.Point(1, 1);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(139, 20);
            this.myLable1.TabIndex = 53;
            this.myLable1.Text = "输入配置";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.WhiteSmoke;
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Fc.Fore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.HoverFore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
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
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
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
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel3.Controls.Add(this.pnl_Mix);
            this.myPanel3.Controls.Add(this.myLable3);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(142, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(476, 229);
            this.myPanel3.TabIndex = 3;
            // 
            // myLable3
            // 
            this.myLable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable3.Location = new System.Drawing.Point(1, 1);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(473, 20);
            this.myLable3.TabIndex = 55;
            this.myLable3.Text = "路由配置";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // In5
            // 
            this.In5.ForeColor = System.Drawing.Color.White;
            this.In5.Location = new System.Drawing.Point(14, 113);
            this.In5.Name = "In5";
            this.In5.OutText = "06dB/Oct1";
            this.In5.ShowDown = false;
            this.In5.SideX = 0;
            this.In5.SiteY = 0;
            this.In5.Size = new System.Drawing.Size(130, 20);
            this.In5.Speaker = 0;
            this.In5.TabIndex = 7;
            this.In5.TabStop = false;
            this.In5.Text = "CH 6";
            this.In5.TextAlign = ChControl.Align.Left;
            this.In5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In4
            // 
            this.In4.ForeColor = System.Drawing.Color.White;
            this.In4.Location = new System.Drawing.Point(14, 73);
            this.In4.Name = "In4";
            this.In4.OutText = "06dB/Oct1";
            this.In4.ShowDown = false;
            this.In4.SideX = 0;
            this.In4.SiteY = 0;
            this.In4.Size = new System.Drawing.Size(130, 20);
            this.In4.Speaker = 0;
            this.In4.TabIndex = 6;
            this.In4.TabStop = false;
            this.In4.Text = "CH 5";
            this.In4.TextAlign = ChControl.Align.Left;
            this.In4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // Frm004b
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(795, 229);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm004b";
            this.Text = "Frm004b";
            this.pnl_Mix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.pnl_Output.ResumeLayout(false);
            this.pnl_Test.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.pnl_Input.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).EndInit();
            this.Menu_Fc.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.In5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel myPanel1;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyPanel pnl_Mix;
        private AppControl.MyPanel pnl_Input;
        private AppControl.MyLable myLable1;
        private ChControl In0;
        private ChControl In1;
        private ChControl In3;
        private ChControl In2;
        private AppControl.MyPanel pnl_Output;
        private ChControl Out1;
        private ChControl Out5;
        private ChControl Out4;
        private ChControl Out3;
        private ChControl Out2;
        private ChControl Out0;
        private AppControl.MyLable myLable2;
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
        private MixControl mix_Out0;
        private MixControl mix_Out5;
        private MixControl mix_Out4;
        private MixControl mix_Out3;
        private MixControl mix_Out2;
        private MixControl mix_Out1;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyLable myLable3;
        private AppControl.MyPanel myPanel4;
        private AppControl.MyLable myLable4;
        private AppControl.MyPanel pnl_Test;
        private SelectButton btn_Out7;
        private SelectButton btn_Out6;
        private SelectButton btn_Out5;
        private SelectButton btn_Out4;
        private SelectButton btn_Out3;
        private SelectButton btn_Out2;
        private SelectButton btn_Out1;
        private SelectButton btn_Out0;
        private ChControl In5;
        private ChControl In4;
    }
}
