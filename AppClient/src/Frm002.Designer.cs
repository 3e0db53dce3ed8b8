namespace AppClient
{
    partial class Frm002
    {
        /// <summary>必需的设计器变量。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>清理所有正在使用的资源。</summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            AppControl.Item slopeL06 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "06dB/Oct", Value = null };
            AppControl.Item slopeL12 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "12dB/Oct", Value = null };
            AppControl.Item slopeLEmpty = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = null, Value = null };
            AppControl.Item slopeL18 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "18dB/Oct", Value = null };
            AppControl.Item slopeL24 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "24dB/Oct", Value = null };
            AppControl.Item slopeL36 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "36dB/Oct", Value = null };
            AppControl.Item slopeL48 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "48dB/Oct", Value = null };
            AppControl.Item slopeH06 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "06dB/Oct", Value = null };
            AppControl.Item slopeH12 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "12dB/Oct", Value = null };
            AppControl.Item slopeHEmpty = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = null, Value = null };
            AppControl.Item slopeH18 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "18dB/Oct", Value = null };
            AppControl.Item slopeH24 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "24dB/Oct", Value = null };
            AppControl.Item slopeH36 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "36dB/Oct", Value = null };
            AppControl.Item slopeH48 = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "48dB/Oct", Value = null };
            AppControl.Item typeLButterWorth = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "ButterWorth", Tag = null, Text = "巴特沃斯", Value = null };
            AppControl.Item typeLBessel = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Bessel", Tag = null, Text = "贝塞尔", Value = null };
            AppControl.Item typeLLinkwitz = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Linkwitz", Tag = null, Text = "林克威兹", Value = null };
            AppControl.Item typeHButterWorth = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "ButterWorth", Tag = null, Text = "巴特沃斯", Value = null };
            AppControl.Item typeHBessel = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Bessel", Tag = null, Text = "贝塞尔", Value = null };
            AppControl.Item typeHLinkwitz = new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Linkwitz", Tag = null, Text = "林克威兹", Value = null };
            this.myPanel2 = new AppControl.MyPanel();
            this.pnl_Eqc = new AppControl.MyPanel();
            this.myPanel5 = new AppControl.MyPanel();
            this.lbl_Work = new AppControl.MyLable();
            this.lbl_Fre = new AppControl.MyLable();
            this.lbl_dB = new AppControl.MyLable();
            this.lbl_Id = new AppControl.MyLable();
            this.lbl_Q = new AppControl.MyLable();
            this.myPanel3 = new AppControl.MyPanel();
            this.myPanel7 = new AppControl.MyPanel();
            this.btn_Peq = new AppControl.MyBaseButton();
            this.myPanel6 = new AppControl.MyPanel();
            this.btn_BypassEq = new AppControl.MyBaseButton();
            this.myPanel4 = new AppControl.MyPanel();
            this.btn_Flat = new AppControl.MyBaseButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.myPanel1 = new AppControl.MyPanel();
            this.cob_SlopeL = new AppControl.MyComboBox();
            this.cob_SlopeH = new AppControl.MyComboBox();
            this.cob_TypeL = new AppControl.MyComboBox();
            this.cob_TypeH = new AppControl.MyComboBox();
            this.myLable5 = new AppControl.MyLable();
            this.myLable6 = new AppControl.MyLable();
            this.txt_Lfc = new UpDownText();
            this.txt_Hfc = new UpDownText();
            this.myLable3 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            this.tm_Send = new AppControl.MyTimer();
            this.myPanel2.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Solid;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel2.Controls.Add(this.pnl_Eqc);
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(235, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(1018, 212);
            this.myPanel2.TabIndex = 3;
            // 
            // pnl_Eqc
            // 
            this.pnl_Eqc.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Eqc.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.pnl_Eqc.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Eqc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eqc.Location = new System.Drawing.Point(113, 1);
            this.pnl_Eqc.MouseWheelScroll = true;
            this.pnl_Eqc.Name = "pnl_Eqc";
            this.pnl_Eqc.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Eqc.Size = new System.Drawing.Size(903, 209);
            this.pnl_Eqc.TabIndex = 4;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.lbl_Work);
            this.myPanel5.Controls.Add(this.lbl_Fre);
            this.myPanel5.Controls.Add(this.lbl_dB);
            this.myPanel5.Controls.Add(this.lbl_Id);
            this.myPanel5.Controls.Add(this.lbl_Q);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel5.Location = new System.Drawing.Point(78, 1);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(35, 209);
            this.myPanel5.TabIndex = 5;
            // 
            // lbl_Work
            // 
            this.lbl_Work.AutoSize = true;
            this.lbl_Work.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Work.ForeColor = System.Drawing.Color.FromArgb(107, 137, 146);
            this.lbl_Work.Location = new System.Drawing.Point(0, 186);
            this.lbl_Work.Name = "lbl_Work";
            this.lbl_Work.Size = new System.Drawing.Size(33, 16);
            this.lbl_Work.TabIndex = 40;
            this.lbl_Work.Text = "Work";
            this.lbl_Work.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Fre
            // 
            this.lbl_Fre.AutoSize = true;
            this.lbl_Fre.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Fre.ForeColor = System.Drawing.Color.FromArgb(107, 137, 146);
            this.lbl_Fre.Location = new System.Drawing.Point(5, 24);
            this.lbl_Fre.Name = "lbl_Fre";
            this.lbl_Fre.Size = new System.Drawing.Size(23, 16);
            this.lbl_Fre.TabIndex = 37;
            this.lbl_Fre.Text = "Fre";
            this.lbl_Fre.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_dB
            // 
            this.lbl_dB.AutoSize = true;
            this.lbl_dB.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dB.ForeColor = System.Drawing.Color.FromArgb(107, 137, 146);
            this.lbl_dB.Location = new System.Drawing.Point(5, 64);
            this.lbl_dB.Name = "lbl_dB";
            this.lbl_dB.Size = new System.Drawing.Size(20, 16);
            this.lbl_dB.TabIndex = 39;
            this.lbl_dB.Text = "dB";
            this.lbl_dB.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Id
            // 
            this.lbl_Id.AutoSize = true;
            this.lbl_Id.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Id.ForeColor = System.Drawing.Color.FromArgb(107, 137, 146);
            this.lbl_Id.Location = new System.Drawing.Point(5, 2);
            this.lbl_Id.Name = "lbl_Id";
            this.lbl_Id.Size = new System.Drawing.Size(19, 16);
            this.lbl_Id.TabIndex = 36;
            this.lbl_Id.Text = "ID";
            this.lbl_Id.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Q
            // 
            this.lbl_Q.AutoSize = true;
            this.lbl_Q.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Q.ForeColor = System.Drawing.Color.FromArgb(107, 137, 146);
            this.lbl_Q.Location = new System.Drawing.Point(5, 43);
            this.lbl_Q.Name = "lbl_Q";
            this.lbl_Q.Size = new System.Drawing.Size(16, 16);
            this.lbl_Q.TabIndex = 38;
            this.lbl_Q.Text = "Q";
            this.lbl_Q.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel3.BorderWith = 0F;
            this.myPanel3.Controls.Add(this.myPanel7);
            this.myPanel3.Controls.Add(this.myPanel6);
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.pictureBox1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(1, 1);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(77, 209);
            this.myPanel3.TabIndex = 6;
            // 
            // myPanel7
            // 
            this.myPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel7.BackgroundImage")));
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel7.BorderWith = 0F;
            this.myPanel7.Controls.Add(this.btn_Peq);
            this.myPanel7.Location = new System.Drawing.Point(2, 143);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(71, 34);
            this.myPanel7.TabIndex = 26;
            // 
            // btn_Peq
            // 
            this.btn_Peq.BaseColor = System.Drawing.Color.Green;
            this.btn_Peq.FlatAppearance.BorderSize = 0;
            this.btn_Peq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Peq.ForeColor = System.Drawing.Color.White;
            this.btn_Peq.Location = new System.Drawing.Point(1, 1);
            this.btn_Peq.Name = "btn_Peq";
            this.btn_Peq.Radius = 1;
            this.btn_Peq.ShowBorder = false;
            this.btn_Peq.ShowNice = true;
            this.btn_Peq.Size = new System.Drawing.Size(68, 31);
            this.btn_Peq.TabIndex = 23;
            this.btn_Peq.Text = "PEQMode";
            this.btn_Peq.UseVisualStyleBackColor = true;
            this.btn_Peq.Click += new System.EventHandler(this.btn_Peq_Click);
            this.btn_Peq.MouseEnter += new System.EventHandler(this.btn_Peq_MouseEnter);
            this.btn_Peq.MouseLeave += new System.EventHandler(this.btn_Peq_MouseLeave);
            // 
            // myPanel6
            // 
            this.myPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel6.BackgroundImage")));
            this.myPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel6.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel6.BorderWith = 0F;
            this.myPanel6.Controls.Add(this.btn_BypassEq);
            this.myPanel6.Location = new System.Drawing.Point(2, 87);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(71, 34);
            this.myPanel6.TabIndex = 25;
            // 
            // btn_BypassEq
            // 
            this.btn_BypassEq.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_BypassEq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_BypassEq.ForeColor = System.Drawing.Color.White;
            this.btn_BypassEq.Location = new System.Drawing.Point(1, 1);
            this.btn_BypassEq.Name = "btn_BypassEq";
            this.btn_BypassEq.Radius = 1;
            this.btn_BypassEq.ShowBorder = false;
            this.btn_BypassEq.ShowNice = true;
            this.btn_BypassEq.Size = new System.Drawing.Size(68, 31);
            this.btn_BypassEq.TabIndex = 22;
            this.btn_BypassEq.Text = "BypassEQ";
            this.btn_BypassEq.UseVisualStyleBackColor = true;
            this.btn_BypassEq.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // myPanel4
            // 
            this.myPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel4.BackgroundImage")));
            this.myPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.None;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel4.BorderWith = 0F;
            this.myPanel4.Controls.Add(this.btn_Flat);
            this.myPanel4.Location = new System.Drawing.Point(2, 31);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(71, 34);
            this.myPanel4.TabIndex = 24;
            // 
            // btn_Flat
            // 
            this.btn_Flat.BaseColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_Flat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Flat.ForeColor = System.Drawing.Color.White;
            this.btn_Flat.Location = new System.Drawing.Point(1, 1);
            this.btn_Flat.Name = "btn_Flat";
            this.btn_Flat.Radius = 1;
            this.btn_Flat.ShowBorder = false;
            this.btn_Flat.ShowNice = true;
            this.btn_Flat.Size = new System.Drawing.Size(68, 31);
            this.btn_Flat.TabIndex = 21;
            this.btn_Flat.Text = "ResetEQ";
            this.btn_Flat.UseVisualStyleBackColor = true;
            this.btn_Flat.Click += new System.EventHandler(this.btn_Flat_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(75, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 208);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Solid;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(121, 138, 146);
            this.myPanel1.Controls.Add(this.cob_SlopeL);
            this.myPanel1.Controls.Add(this.cob_SlopeH);
            this.myPanel1.Controls.Add(this.cob_TypeL);
            this.myPanel1.Controls.Add(this.cob_TypeH);
            this.myPanel1.Controls.Add(this.myLable5);
            this.myPanel1.Controls.Add(this.myLable6);
            this.myPanel1.Controls.Add(this.txt_Lfc);
            this.myPanel1.Controls.Add(this.txt_Hfc);
            this.myPanel1.Controls.Add(this.myLable3);
            this.myPanel1.Controls.Add(this.myLable4);
            this.myPanel1.Controls.Add(this.myLable2);
            this.myPanel1.Controls.Add(this.myLable1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(235, 212);
            this.myPanel1.TabIndex = 0;
            // 
            // cob_SlopeL
            // 
            this.cob_SlopeL.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.cob_SlopeL.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeL.DownImage")));
            this.cob_SlopeL.DrawImage = true;
            this.cob_SlopeL.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_SlopeL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_SlopeL.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_SlopeL.DropDownWidth = 90;
            this.cob_SlopeL.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_SlopeL.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.cob_SlopeL.ItemBorder = true;
            this.cob_SlopeL.ItemCheckBox = false;
            this.cob_SlopeL.ItemHeight = 20;
            this.cob_SlopeL.Items.Add(slopeL06);
            this.cob_SlopeL.Items.Add(slopeL12);
            this.cob_SlopeL.Items.Add(slopeLEmpty);
            this.cob_SlopeL.Items.Add(slopeL18);
            this.cob_SlopeL.Items.Add(slopeL24);
            this.cob_SlopeL.Items.Add(slopeL36);
            this.cob_SlopeL.Items.Add(slopeL48);
            this.cob_SlopeL.Lines = new string[] { "06dB/Oct" };
            this.cob_SlopeL.Location = new System.Drawing.Point(130, 177);
            this.cob_SlopeL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cob_SlopeL.Name = "cob_SlopeL";
            this.cob_SlopeL.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeL.NormalImage")));
            this.cob_SlopeL.ReadOnly = false;
            this.cob_SlopeL.SelectedIndex = 0;
            this.cob_SlopeL.SelectedValue = null;
            this.cob_SlopeL.ShowItems = true;
            this.cob_SlopeL.Size = new System.Drawing.Size(91, 20);
            this.cob_SlopeL.TabIndex = 51;
            this.cob_SlopeL.TabStop = false;
            this.cob_SlopeL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_SlopeL.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeL.TextImage")));
            this.cob_SlopeL.SelectedIndexChanged += new System.EventHandler(this.cob_SlopeL_SelectedIndexChanged);
            // 
            // cob_SlopeH
            // 
            this.cob_SlopeH.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.cob_SlopeH.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeH.DownImage")));
            this.cob_SlopeH.DrawImage = true;
            this.cob_SlopeH.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_SlopeH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_SlopeH.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_SlopeH.DropDownWidth = 90;
            this.cob_SlopeH.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_SlopeH.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.cob_SlopeH.ItemBorder = true;
            this.cob_SlopeH.ItemCheckBox = false;
            this.cob_SlopeH.ItemHeight = 20;
            this.cob_SlopeH.Items.Add(slopeH06);
            this.cob_SlopeH.Items.Add(slopeH12);
            this.cob_SlopeH.Items.Add(slopeHEmpty);
            this.cob_SlopeH.Items.Add(slopeH18);
            this.cob_SlopeH.Items.Add(slopeH24);
            this.cob_SlopeH.Items.Add(slopeH36);
            this.cob_SlopeH.Items.Add(slopeH48);
            this.cob_SlopeH.Lines = new string[] { "06dB/Oct" };
            this.cob_SlopeH.Location = new System.Drawing.Point(14, 177);
            this.cob_SlopeH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cob_SlopeH.Name = "cob_SlopeH";
            this.cob_SlopeH.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeH.NormalImage")));
            this.cob_SlopeH.ReadOnly = false;
            this.cob_SlopeH.SelectedIndex = 0;
            this.cob_SlopeH.SelectedValue = null;
            this.cob_SlopeH.ShowItems = true;
            this.cob_SlopeH.Size = new System.Drawing.Size(91, 20);
            this.cob_SlopeH.TabIndex = 50;
            this.cob_SlopeH.TabStop = false;
            this.cob_SlopeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_SlopeH.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeH.TextImage")));
            this.cob_SlopeH.SelectedIndexChanged += new System.EventHandler(this.cob_SlopeH_SelectedIndexChanged);
            // 
            // cob_TypeL
            // 
            this.cob_TypeL.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.cob_TypeL.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeL.DownImage")));
            this.cob_TypeL.DrawImage = true;
            this.cob_TypeL.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_TypeL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_TypeL.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_TypeL.DropDownWidth = 90;
            this.cob_TypeL.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_TypeL.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.cob_TypeL.ItemBorder = true;
            this.cob_TypeL.ItemCheckBox = false;
            this.cob_TypeL.ItemHeight = 20;
            this.cob_TypeL.Items.Add(typeLButterWorth);
            this.cob_TypeL.Items.Add(typeLBessel);
            this.cob_TypeL.Items.Add(typeLLinkwitz);
            this.cob_TypeL.Lines = new string[] { "巴特沃斯" };
            this.cob_TypeL.Location = new System.Drawing.Point(130, 39);
            this.cob_TypeL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cob_TypeL.Name = "cob_TypeL";
            this.cob_TypeL.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeL.NormalImage")));
            this.cob_TypeL.ReadOnly = false;
            this.cob_TypeL.SelectedIndex = 0;
            this.cob_TypeL.SelectedValue = null;
            this.cob_TypeL.ShowItems = true;
            this.cob_TypeL.Size = new System.Drawing.Size(91, 20);
            this.cob_TypeL.TabIndex = 49;
            this.cob_TypeL.TabStop = false;
            this.cob_TypeL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_TypeL.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeL.TextImage")));
            this.cob_TypeL.SelectedIndexChanged += new System.EventHandler(this.cob_TypeL_SelectedIndexChanged);
            // 
            // cob_TypeH
            // 
            this.cob_TypeH.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.cob_TypeH.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeH.DownImage")));
            this.cob_TypeH.DrawImage = true;
            this.cob_TypeH.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_TypeH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_TypeH.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_TypeH.DropDownWidth = 90;
            this.cob_TypeH.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_TypeH.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.cob_TypeH.ItemBorder = true;
            this.cob_TypeH.ItemCheckBox = false;
            this.cob_TypeH.ItemHeight = 20;
            this.cob_TypeH.Items.Add(typeHButterWorth);
            this.cob_TypeH.Items.Add(typeHBessel);
            this.cob_TypeH.Items.Add(typeHLinkwitz);
            this.cob_TypeH.Lines = new string[] { "巴特沃斯" };
            this.cob_TypeH.Location = new System.Drawing.Point(14, 39);
            this.cob_TypeH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cob_TypeH.Name = "cob_TypeH";
            this.cob_TypeH.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeH.NormalImage")));
            this.cob_TypeH.ReadOnly = false;
            this.cob_TypeH.SelectedIndex = 0;
            this.cob_TypeH.SelectedValue = null;
            this.cob_TypeH.ShowItems = true;
            this.cob_TypeH.Size = new System.Drawing.Size(91, 20);
            this.cob_TypeH.TabIndex = 48;
            this.cob_TypeH.TabStop = false;
            this.cob_TypeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_TypeH.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeH.TextImage")));
            this.cob_TypeH.SelectedIndexChanged += new System.EventHandler(this.cob_TypeH_SelectedIndexChanged);
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable5.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable5.Location = new System.Drawing.Point(130, 152);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(71, 17);
            this.myLable5.TabIndex = 47;
            this.myLable5.Text = "Lo-P Slope";
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable6.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable6.Location = new System.Drawing.Point(14, 152);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(69, 17);
            this.myLable6.TabIndex = 45;
            this.myLable6.Text = "Hi-P Slope";
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // txt_Lfc
            // 
            this.txt_Lfc.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.txt_Lfc.ButtonIncrement = 1F;
            this.txt_Lfc.DownImage = ((System.Drawing.Image)(resources.GetObject("txt_Lfc.DownImage")));
            this.txt_Lfc.DrawImage = true;
            this.txt_Lfc.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.txt_Lfc.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.txt_Lfc.LeftRightKeyIncrement = 2F;
            this.txt_Lfc.Lines = new string[] { "20.0Hz" };
            this.txt_Lfc.Location = new System.Drawing.Point(129, 108);
            this.txt_Lfc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Lfc.MaxValue = 22000F;
            this.txt_Lfc.MinValue = 20F;
            this.txt_Lfc.MouseWheelIncrement = 2F;
            this.txt_Lfc.Name = "txt_Lfc";
            this.txt_Lfc.Places = 1;
            this.txt_Lfc.ReadOnly = false;
            this.txt_Lfc.ShowDownButton = false;
            this.txt_Lfc.Size = new System.Drawing.Size(91, 21);
            this.txt_Lfc.TabIndex = 43;
            this.txt_Lfc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Lfc.TextImage = ((System.Drawing.Image)(resources.GetObject("txt_Lfc.TextImage")));
            this.txt_Lfc.Unit = "Hz";
            this.txt_Lfc.UpDownKeyIncrement = 1F;
            this.txt_Lfc.UpImage = ((System.Drawing.Image)(resources.GetObject("txt_Lfc.UpImage")));
            this.txt_Lfc.Value = 20F;
            this.txt_Lfc.ValueChanged += new System.EventHandler(this.txt_Lfc_ValueChanged);
            // 
            // txt_Hfc
            // 
            this.txt_Hfc.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.txt_Hfc.ButtonIncrement = 1F;
            this.txt_Hfc.DownImage = ((System.Drawing.Image)(resources.GetObject("txt_Hfc.DownImage")));
            this.txt_Hfc.DrawImage = true;
            this.txt_Hfc.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.txt_Hfc.ForeColor = System.Drawing.Color.FromArgb(135, 176, 207);
            this.txt_Hfc.LeftRightKeyIncrement = 2F;
            this.txt_Hfc.Lines = new string[] { "20.0Hz" };
            this.txt_Hfc.Location = new System.Drawing.Point(14, 108);
            this.txt_Hfc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Hfc.MaxValue = 22000F;
            this.txt_Hfc.MinValue = 20F;
            this.txt_Hfc.MouseWheelIncrement = 2F;
            this.txt_Hfc.Name = "txt_Hfc";
            this.txt_Hfc.Places = 1;
            this.txt_Hfc.ReadOnly = false;
            this.txt_Hfc.ShowDownButton = false;
            this.txt_Hfc.Size = new System.Drawing.Size(91, 21);
            this.txt_Hfc.TabIndex = 42;
            this.txt_Hfc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Hfc.TextImage = ((System.Drawing.Image)(resources.GetObject("txt_Hfc.TextImage")));
            this.txt_Hfc.Unit = "Hz";
            this.txt_Hfc.UpDownKeyIncrement = 1F;
            this.txt_Hfc.UpImage = ((System.Drawing.Image)(resources.GetObject("txt_Hfc.UpImage")));
            this.txt_Hfc.Value = 20F;
            this.txt_Hfc.ValueChanged += new System.EventHandler(this.txt_Hfc_ValueChanged);
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable3.Location = new System.Drawing.Point(130, 84);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(53, 17);
            this.myLable3.TabIndex = 41;
            this.myLable3.Text = "Lo-P Hz";
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable4.Location = new System.Drawing.Point(14, 84);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(51, 17);
            this.myLable4.TabIndex = 40;
            this.myLable4.Text = "Hi-P Hz";
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable2.Location = new System.Drawing.Point(130, 15);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(66, 17);
            this.myLable2.TabIndex = 39;
            this.myLable2.Text = "Lo-P Type";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(137, 184, 209);
            this.myLable1.Location = new System.Drawing.Point(14, 15);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(64, 17);
            this.myLable1.TabIndex = 37;
            this.myLable1.Text = "Hi-P Type";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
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
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(39, 52, 68);
            this.ClientSize = new System.Drawing.Size(1253, 212);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.myPanel2.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private AppControl.MyPanel myPanel1;
        private AppControl.MyLable myLable2;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable3;
        private AppControl.MyLable myLable4;
        private AppControl.MyLable myLable5;
        private AppControl.MyLable myLable6;
        private UpDownText txt_Lfc;
        private UpDownText txt_Hfc;
        private AppControl.MyComboBox cob_TypeH;
        private AppControl.MyComboBox cob_TypeL;
        private AppControl.MyComboBox cob_SlopeL;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyPanel myPanel5;
        private AppControl.MyLable lbl_Work;
        private AppControl.MyLable lbl_Fre;
        private AppControl.MyLable lbl_dB;
        private AppControl.MyLable lbl_Id;
        private AppControl.MyLable lbl_Q;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyBaseButton btn_Peq;
        private AppControl.MyBaseButton btn_BypassEq;
        private AppControl.MyBaseButton btn_Flat;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AppControl.MyPanel pnl_Eqc;
        private AppControl.MyTimer tm_Send;
        private AppControl.MyComboBox cob_SlopeH;
        private AppControl.MyPanel myPanel4;
        private AppControl.MyPanel myPanel7;
        private AppControl.MyPanel myPanel6;
    }
}
