namespace AppClient
{
    partial class FrmApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApp));
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_Mute = new SelectButton();
            this.btn_Up = new AppControl.MyImageButton();
            this.btn_Down = new AppControl.MyImageButton();
            this.myPanel3 = new AppControl.MyPanel();
            this.btn_Sub = new SelectButton();
            this.btn_Main = new SelectButton();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.myLable2 = new AppControl.MyLable();
            this.pnl = new AppControl.MyPanel();
            this.btn_7 = new SelectButton();
            this.btn_6 = new SelectButton();
            this.btn_5 = new SelectButton();
            this.btn_4 = new SelectButton();
            this.btn_3 = new SelectButton();
            this.btn_2 = new SelectButton();
            this.myPanel1 = new AppControl.MyPanel();
            this.btn_Bt = new SelectButton();
            this.btn_Ac = new SelectButton();
            this.myLable1 = new AppControl.MyLable();
            this.movePanel1 = new MovePanel();
            this.btn_Min = new AppControl.MyImageButton();
            this.btn_Close = new AppControl.MyImageButton();
            this.btn_Adv = new AppControl.MyImageButton();
            this.btn_AppConnect = new SelectButton();
            this.tm_OnlineTest = new AppControl.MyTimer();
            this.tm_Broadcast = new AppControl.MyTimer();
            this.tm = new AppControl.MyTimer();
            this.tm_Send = new AppControl.MyTimer();
            this.kob_Gain = new MyKnobButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Main)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ac)).BeginInit();
            this.movePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AppConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Gain)).BeginInit();
            this.SuspendLayout();
            // 
            // bworker
            // 
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(43, 234);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(251, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.Transparent;
            this.btn_Mute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mute.DisEnableImage = null;
            this.btn_Mute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Mute.FontColor = System.Drawing.Color.White;
            this.btn_Mute.IsEnabled = true;
            this.btn_Mute.Location = new System.Drawing.Point(279, 457);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.NormalHoverImage")));
            this.btn_Mute.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.NormalImage")));
            this.btn_Mute.Selected = false;
            this.btn_Mute.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.SelectedImage")));
            this.btn_Mute.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.SelectHoverImage")));
            this.btn_Mute.Size = new System.Drawing.Size(43, 43);
            this.btn_Mute.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Mute.TabIndex = 10;
            this.btn_Mute.TabStop = false;
            this.btn_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mute.ToolTipText = null;
            this.btn_Mute.Click += new System.EventHandler(this.btn_Mute_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.btn_Up.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Up.DisEnableImage = null;
            this.btn_Up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.DownImage")));
            this.btn_Up.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Up.FontColor = System.Drawing.Color.White;
            this.btn_Up.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.HoverImage")));
            this.btn_Up.IsEnabled = true;
            this.btn_Up.Location = new System.Drawing.Point(74, 457);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.NormalImage")));
            this.btn_Up.Size = new System.Drawing.Size(44, 44);
            this.btn_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Up.TabIndex = 9;
            this.btn_Up.TabStop = false;
            this.btn_Up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Up.ToolTipText = null;
            this.btn_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Up_MouseDown);
            this.btn_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Up_MouseUp);
            // 
            // btn_Down
            // 
            this.btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.btn_Down.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Down.DisEnableImage = null;
            this.btn_Down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.DownImage")));
            this.btn_Down.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Down.FontColor = System.Drawing.Color.White;
            this.btn_Down.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.HoverImage")));
            this.btn_Down.IsEnabled = true;
            this.btn_Down.Location = new System.Drawing.Point(14, 457);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.NormalImage")));
            this.btn_Down.Size = new System.Drawing.Size(44, 44);
            this.btn_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Down.TabIndex = 8;
            this.btn_Down.TabStop = false;
            this.btn_Down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Down.ToolTipText = null;
            this.btn_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Down_MouseDown);
            this.btn_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Up_MouseUp);
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.AllBorder;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.btn_Sub);
            this.myPanel3.Controls.Add(this.btn_Main);
            this.myPanel3.Location = new System.Drawing.Point(12, 503);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(313, 47);
            this.myPanel3.TabIndex = 6;
            // 
            // btn_Sub
            // 
            this.btn_Sub.BackColor = System.Drawing.Color.Transparent;
            this.btn_Sub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Sub.DisEnableImage = null;
            this.btn_Sub.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Sub.FontColor = System.Drawing.Color.White;
            this.btn_Sub.IsEnabled = true;
            this.btn_Sub.Location = new System.Drawing.Point(157, 4);
            this.btn_Sub.Name = "btn_Sub";
            this.btn_Sub.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.NormalHoverImage")));
            this.btn_Sub.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.NormalImage")));
            this.btn_Sub.Selected = false;
            this.btn_Sub.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.SelectedImage")));
            this.btn_Sub.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.SelectHoverImage")));
            this.btn_Sub.Size = new System.Drawing.Size(153, 40);
            this.btn_Sub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Sub.TabIndex = 7;
            this.btn_Sub.TabStop = false;
            this.btn_Sub.Text = "超低";
            this.btn_Sub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Sub.ToolTipText = null;
            this.btn_Sub.Click += new System.EventHandler(this.btn_Sub_Click);
            // 
            // btn_Main
            // 
            this.btn_Main.BackColor = System.Drawing.Color.Transparent;
            this.btn_Main.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Main.DisEnableImage = null;
            this.btn_Main.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Main.FontColor = System.Drawing.Color.White;
            this.btn_Main.IsEnabled = true;
            this.btn_Main.Location = new System.Drawing.Point(3, 4);
            this.btn_Main.Name = "btn_Main";
            this.btn_Main.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.NormalHoverImage")));
            this.btn_Main.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.NormalImage")));
            this.btn_Main.Selected = true;
            this.btn_Main.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.SelectedImage")));
            this.btn_Main.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.SelectHoverImage")));
            this.btn_Main.Size = new System.Drawing.Size(153, 40);
            this.btn_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Main.TabIndex = 6;
            this.btn_Main.TabStop = false;
            this.btn_Main.Text = "主音量";
            this.btn_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Main.ToolTipText = null;
            this.btn_Main.Click += new System.EventHandler(this.btn_Main_Click);
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBar.Location = new System.Drawing.Point(0, 24);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(337, 2);
            this.pBar.TabIndex = 5;
            this.pBar.Visible = false;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.White;
            this.myLable2.Location = new System.Drawing.Point(12, 107);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(44, 17);
            this.myLable2.TabIndex = 4;
            this.myLable2.Text = "预设值";
            this.myLable2.TextStyle = AppControl.TextStyle.None;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.AllBorder;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.btn_7);
            this.pnl.Controls.Add(this.btn_6);
            this.pnl.Controls.Add(this.btn_5);
            this.pnl.Controls.Add(this.btn_4);
            this.pnl.Controls.Add(this.btn_3);
            this.pnl.Controls.Add(this.btn_2);
            this.pnl.Location = new System.Drawing.Point(12, 127);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(314, 90);
            this.pnl.TabIndex = 3;
            // 
            // btn_7
            // 
            this.btn_7.BackColor = System.Drawing.Color.Transparent;
            this.btn_7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_7.DisEnableImage = null;
            this.btn_7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_7.FontColor = System.Drawing.Color.White;
            this.btn_7.IsEnabled = true;
            this.btn_7.Location = new System.Drawing.Point(159, 47);
            this.btn_7.Name = "btn_7";
            this.btn_7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_7.NormalHoverImage")));
            this.btn_7.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_7.NormalImage")));
            this.btn_7.Selected = false;
            this.btn_7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_7.SelectedImage")));
            this.btn_7.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_7.SelectHoverImage")));
            this.btn_7.Size = new System.Drawing.Size(152, 40);
            this.btn_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_7.TabIndex = 11;
            this.btn_7.TabStop = false;
            this.btn_7.Text = "F";
            this.btn_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_7.ToolTipText = null;
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.Transparent;
            this.btn_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_6.DisEnableImage = null;
            this.btn_6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_6.FontColor = System.Drawing.Color.White;
            this.btn_6.IsEnabled = true;
            this.btn_6.Location = new System.Drawing.Point(3, 47);
            this.btn_6.Name = "btn_6";
            this.btn_6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalHoverImage")));
            this.btn_6.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalImage")));
            this.btn_6.Selected = false;
            this.btn_6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectedImage")));
            this.btn_6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectHoverImage")));
            this.btn_6.Size = new System.Drawing.Size(152, 40);
            this.btn_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_6.TabIndex = 10;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "E";
            this.btn_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_6.ToolTipText = null;
            // 
            // btn_5
            // 
            this.btn_5.BackColor = System.Drawing.Color.Transparent;
            this.btn_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_5.DisEnableImage = null;
            this.btn_5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_5.FontColor = System.Drawing.Color.White;
            this.btn_5.IsEnabled = true;
            this.btn_5.Location = new System.Drawing.Point(237, 3);
            this.btn_5.Name = "btn_5";
            this.btn_5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalHoverImage")));
            this.btn_5.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalImage")));
            this.btn_5.Selected = false;
            this.btn_5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectedImage")));
            this.btn_5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectHoverImage")));
            this.btn_5.Size = new System.Drawing.Size(74, 40);
            this.btn_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_5.TabIndex = 9;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "D";
            this.btn_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_5.ToolTipText = null;
            // 
            // btn_4
            // 
            this.btn_4.BackColor = System.Drawing.Color.Transparent;
            this.btn_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_4.DisEnableImage = null;
            this.btn_4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_4.FontColor = System.Drawing.Color.White;
            this.btn_4.IsEnabled = true;
            this.btn_4.Location = new System.Drawing.Point(159, 3);
            this.btn_4.Name = "btn_4";
            this.btn_4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalHoverImage")));
            this.btn_4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalImage")));
            this.btn_4.Selected = false;
            this.btn_4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectedImage")));
            this.btn_4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectHoverImage")));
            this.btn_4.Size = new System.Drawing.Size(74, 40);
            this.btn_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_4.TabIndex = 8;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "C";
            this.btn_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_4.ToolTipText = null;
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.Transparent;
            this.btn_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_3.DisEnableImage = null;
            this.btn_3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_3.FontColor = System.Drawing.Color.White;
            this.btn_3.IsEnabled = true;
            this.btn_3.Location = new System.Drawing.Point(81, 3);
            this.btn_3.Name = "btn_3";
            this.btn_3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalHoverImage")));
            this.btn_3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalImage")));
            this.btn_3.Selected = false;
            this.btn_3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectedImage")));
            this.btn_3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectHoverImage")));
            this.btn_3.Size = new System.Drawing.Size(74, 40);
            this.btn_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_3.TabIndex = 7;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "B";
            this.btn_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_3.ToolTipText = null;
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_2.DisEnableImage = null;
            this.btn_2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_2.FontColor = System.Drawing.Color.White;
            this.btn_2.IsEnabled = true;
            this.btn_2.Location = new System.Drawing.Point(3, 3);
            this.btn_2.Name = "btn_2";
            this.btn_2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalHoverImage")));
            this.btn_2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalImage")));
            this.btn_2.Selected = true;
            this.btn_2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectedImage")));
            this.btn_2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectHoverImage")));
            this.btn_2.Size = new System.Drawing.Size(74, 40);
            this.btn_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_2.TabIndex = 6;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "A";
            this.btn_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_2.ToolTipText = null;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.AllBorder;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.btn_Bt);
            this.myPanel1.Controls.Add(this.btn_Ac);
            this.myPanel1.Location = new System.Drawing.Point(13, 57);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(313, 47);
            this.myPanel1.TabIndex = 2;
            // 
            // btn_Bt
            // 
            this.btn_Bt.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Bt.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Bt.DisEnableImage")));
            this.btn_Bt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Bt.FontColor = System.Drawing.Color.White;
            this.btn_Bt.IsEnabled = true;
            this.btn_Bt.Location = new System.Drawing.Point(158, 4);
            this.btn_Bt.Name = "btn_Bt";
            this.btn_Bt.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bt.NormalHoverImage")));
            this.btn_Bt.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Bt.NormalImage")));
            this.btn_Bt.Selected = false;
            this.btn_Bt.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Bt.SelectedImage")));
            this.btn_Bt.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bt.SelectHoverImage")));
            this.btn_Bt.Size = new System.Drawing.Size(152, 40);
            this.btn_Bt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Bt.TabIndex = 7;
            this.btn_Bt.TabStop = false;
            this.btn_Bt.Text = "蓝牙";
            this.btn_Bt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Bt.ToolTipText = null;
            this.btn_Bt.Click += new System.EventHandler(this.btn_Bt_Click);
            // 
            // btn_Ac
            // 
            this.btn_Ac.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ac.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ac.DisEnableImage = null;
            this.btn_Ac.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ac.FontColor = System.Drawing.Color.White;
            this.btn_Ac.IsEnabled = true;
            this.btn_Ac.Location = new System.Drawing.Point(2, 4);
            this.btn_Ac.Name = "btn_Ac";
            this.btn_Ac.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Ac.NormalHoverImage")));
            this.btn_Ac.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Ac.NormalImage")));
            this.btn_Ac.Selected = true;
            this.btn_Ac.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Ac.SelectedImage")));
            this.btn_Ac.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Ac.SelectHoverImage")));
            this.btn_Ac.Size = new System.Drawing.Size(152, 40);
            this.btn_Ac.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Ac.TabIndex = 6;
            this.btn_Ac.TabStop = false;
            this.btn_Ac.Text = "模拟";
            this.btn_Ac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Ac.ToolTipText = null;
            this.btn_Ac.Click += new System.EventHandler(this.btn_Ac_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(12, 35);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(44, 17);
            this.myLable1.TabIndex = 1;
            this.myLable1.Text = "输入源";
            this.myLable1.TextStyle = AppControl.TextStyle.None;
            // 
            // movePanel1
            // 
            this.movePanel1.Controls.Add(this.btn_Min);
            this.movePanel1.Controls.Add(this.btn_Close);
            this.movePanel1.Controls.Add(this.btn_Adv);
            this.movePanel1.Controls.Add(this.btn_AppConnect);
            this.movePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.movePanel1.Location = new System.Drawing.Point(0, 0);
            this.movePanel1.Name = "movePanel1";
            this.movePanel1.Size = new System.Drawing.Size(337, 24);
            this.movePanel1.TabIndex = 0;
            // 
            // btn_Min
            // 
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisEnableImage = null;
            this.btn_Min.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Min.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.DownImage")));
            this.btn_Min.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Min.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.HoverImage")));
            this.btn_Min.IsEnabled = true;
            this.btn_Min.Location = new System.Drawing.Point(289, 0);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Size = new System.Drawing.Size(24, 24);
            this.btn_Min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Min.TabIndex = 9;
            this.btn_Min.TabStop = false;
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Min.ToolTipText = null;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.DownImage")));
            this.btn_Close.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(313, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(24, 24);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Close.TabIndex = 8;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Adv
            // 
            this.btn_Adv.BackColor = System.Drawing.Color.Transparent;
            this.btn_Adv.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Adv.DisEnableImage = null;
            this.btn_Adv.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.DownImage")));
            this.btn_Adv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Adv.FontColor = System.Drawing.Color.White;
            this.btn_Adv.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.HoverImage")));
            this.btn_Adv.IsEnabled = true;
            this.btn_Adv.Location = new System.Drawing.Point(80, 0);
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.NormalImage")));
            this.btn_Adv.Size = new System.Drawing.Size(80, 24);
            this.btn_Adv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Adv.TabIndex = 6;
            this.btn_Adv.TabStop = false;
            this.btn_Adv.Text = "高级";
            this.btn_Adv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Adv.ToolTipText = null;
            this.btn_Adv.Click += new System.EventHandler(this.btn_Adv_Click);
            // 
            // btn_AppConnect
            // 
            this.btn_AppConnect.BackColor = System.Drawing.Color.Transparent;
            this.btn_AppConnect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_AppConnect.DisEnableImage = null;
            this.btn_AppConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AppConnect.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_AppConnect.IsEnabled = true;
            this.btn_AppConnect.Location = new System.Drawing.Point(-1, 0);
            this.btn_AppConnect.Name = "btn_AppConnect";
            this.btn_AppConnect.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_AppConnect.NormalHoverImage")));
            this.btn_AppConnect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_AppConnect.NormalImage")));
            this.btn_AppConnect.Selected = false;
            this.btn_AppConnect.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_AppConnect.SelectedImage")));
            this.btn_AppConnect.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_AppConnect.SelectHoverImage")));
            this.btn_AppConnect.Size = new System.Drawing.Size(80, 24);
            this.btn_AppConnect.TabIndex = 5;
            this.btn_AppConnect.TabStop = false;
            this.btn_AppConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_AppConnect.ToolTipText = null;
            this.btn_AppConnect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // tm_Broadcast
            // 
            this.tm_Broadcast.AutoReset = false;
            this.tm_Broadcast.Channel = null;
            this.tm_Broadcast.EqIndex = 0;
            this.tm_Broadcast.HlpfType = "0";
            this.tm_Broadcast.Interval = 1000D;
            this.tm_Broadcast.SynchronizingObject = this;
            this.tm_Broadcast.Tag = null;
            // 
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 1000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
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
            // kob_Gain
            // 
            this.kob_Gain.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.kob_Gain.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(177)))), ((int)(((byte)(54)))));
            this.kob_Gain.Location = new System.Drawing.Point(83, 291);
            this.kob_Gain.MaxValue = 0F;
            this.kob_Gain.MinValue = -40F;
            this.kob_Gain.Name = "kob_Gain";
            this.kob_Gain.Places = 0;
            this.kob_Gain.Size = new System.Drawing.Size(170, 170);
            this.kob_Gain.TabIndex = 25;
            this.kob_Gain.TabStop = false;
            this.kob_Gain.Tag = "Main";
            this.kob_Gain.Value = 0F;
            this.kob_Gain.ValueChanged += new System.EventHandler(this.kob_Gain_ValueChanged);
            // 
            // FrmApp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ClientSize = new System.Drawing.Size(337, 552);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.kob_Gain);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.movePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALNETO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmApp_FormClosing);
            this.Load += new System.EventHandler(this.FrmApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).EndInit();
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Main)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).EndInit();
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ac)).EndInit();
            this.movePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AppConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Gain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MovePanel movePanel1;
        private SelectButton btn_AppConnect;
        private AppControl.MyImageButton btn_Adv;
        private AppControl.MyImageButton btn_Min;
        private AppControl.MyImageButton btn_Close;
        private AppControl.MyLable myLable1;
        private AppControl.MyPanel myPanel1;
        private SelectButton btn_Ac;
        private AppControl.MyPanel pnl;
        private SelectButton btn_5;
        private SelectButton btn_4;
        private SelectButton btn_3;
        private SelectButton btn_2;
        private SelectButton btn_Bt;
        private SelectButton btn_7;
        private SelectButton btn_6;
        private AppControl.MyLable myLable2;
        private System.Windows.Forms.ProgressBar pBar;
        private AppControl.MyPanel myPanel3;
        private SelectButton btn_Sub;
        private SelectButton btn_Main;
        private AppControl.MyImageButton btn_Down;
        private AppControl.MyImageButton btn_Up;
        private SelectButton btn_Mute;
        private AppControl.MyTimer tm_OnlineTest;
        private AppControl.MyTimer tm_Broadcast;
        private System.ComponentModel.BackgroundWorker bworker;
        private AppControl.MyTimer tm;
        private AppControl.MyTimer tm_Send;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MyKnobButton kob_Gain;
    }
}
