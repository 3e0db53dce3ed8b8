namespace AppClient
{
    partial class EqControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqControl));
            this.tBar = new AppControl.MyNewTrackBar();
            this.upText_Gain = new AppClient.UpDownText();
            this.upText_Q = new AppClient.UpDownText();
            this.upText_Fc = new AppClient.UpDownText();
            this.btn_Bypass = new AppClient.SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bypass)).BeginInit();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.tBar.HideTrackLine = true;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(7, 84);
            this.tBar.Maximum = 1500;
            this.tBar.Minimum = -1500;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(14, 97);
            this.tBar.SmallTickWidth = 4;
            this.tBar.TabIndex = 10;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tBar.TickMultiple = 1000;
            this.tBar.TrackBarColor = System.Drawing.Color.Silver;
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(18, 14);
            this.tBar.TrackInnerBorder = System.Drawing.Color.Silver;
            this.tBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.tBar.Value = 1500;
            // 
            // upText_Gain
            // 
            this.upText_Gain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.upText_Gain.ButtonIncrement = 0.2F;
            this.upText_Gain.DownImage = ((System.Drawing.Image)(resources.GetObject("upText_Gain.DownImage")));
            this.upText_Gain.DrawImage = false;
            this.upText_Gain.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.upText_Gain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.upText_Gain.LeftRightKeyIncrement = 0.02F;
            this.upText_Gain.Lines = new string[] {
        "0.0dB"};
            this.upText_Gain.Location = new System.Drawing.Point(-3, 63);
            this.upText_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Gain.MaxValue = 15F;
            this.upText_Gain.MinValue = -15F;
            this.upText_Gain.MouseWheelIncrement = 0.2F;
            this.upText_Gain.Name = "upText_Gain";
            this.upText_Gain.Places = 1;
            this.upText_Gain.ReadOnly = false;
            this.upText_Gain.ShowBorder = false;
            this.upText_Gain.ShowDownButton = false;
            this.upText_Gain.ShowUpDown = false;
            this.upText_Gain.Size = new System.Drawing.Size(32, 13);
            this.upText_Gain.TabIndex = 3;
            this.upText_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Gain.TextImage = ((System.Drawing.Image)(resources.GetObject("upText_Gain.TextImage")));
            this.upText_Gain.Unit = "dB";
            this.upText_Gain.UpDownKeyIncrement = 0.1F;
            this.upText_Gain.UpImage = ((System.Drawing.Image)(resources.GetObject("upText_Gain.UpImage")));
            this.upText_Gain.Value = 0F;
            // 
            // upText_Q
            // 
            this.upText_Q.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.upText_Q.ButtonIncrement = 0.02F;
            this.upText_Q.DownImage = ((System.Drawing.Image)(resources.GetObject("upText_Q.DownImage")));
            this.upText_Q.DrawImage = false;
            this.upText_Q.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.upText_Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.upText_Q.LeftRightKeyIncrement = 0.02F;
            this.upText_Q.Lines = new string[] {
        "0.27dB"};
            this.upText_Q.Location = new System.Drawing.Point(-3, 43);
            this.upText_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Q.MaxValue = 15F;
            this.upText_Q.MinValue = 0.27F;
            this.upText_Q.MouseWheelIncrement = 0.02F;
            this.upText_Q.Name = "upText_Q";
            this.upText_Q.Places = 2;
            this.upText_Q.ReadOnly = false;
            this.upText_Q.ShowBorder = false;
            this.upText_Q.ShowDownButton = false;
            this.upText_Q.ShowUpDown = false;
            this.upText_Q.Size = new System.Drawing.Size(32, 13);
            this.upText_Q.TabIndex = 2;
            this.upText_Q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Q.TextImage = ((System.Drawing.Image)(resources.GetObject("upText_Q.TextImage")));
            this.upText_Q.Unit = "dB";
            this.upText_Q.UpDownKeyIncrement = 0.01F;
            this.upText_Q.UpImage = ((System.Drawing.Image)(resources.GetObject("upText_Q.UpImage")));
            this.upText_Q.Value = 0.27F;
            // 
            // upText_Fc
            // 
            this.upText_Fc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.upText_Fc.ButtonIncrement = 2F;
            this.upText_Fc.DownImage = ((System.Drawing.Image)(resources.GetObject("upText_Fc.DownImage")));
            this.upText_Fc.DrawImage = false;
            this.upText_Fc.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.upText_Fc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.upText_Fc.LeftRightKeyIncrement = 2F;
            this.upText_Fc.Lines = new string[] {
        "22000.0dB"};
            this.upText_Fc.Location = new System.Drawing.Point(-3, 23);
            this.upText_Fc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Fc.MaxValue = 22000F;
            this.upText_Fc.MinValue = 20F;
            this.upText_Fc.MouseWheelIncrement = 2F;
            this.upText_Fc.Name = "upText_Fc";
            this.upText_Fc.Places = 1;
            this.upText_Fc.ReadOnly = false;
            this.upText_Fc.ShowBorder = false;
            this.upText_Fc.ShowDownButton = false;
            this.upText_Fc.ShowUpDown = false;
            this.upText_Fc.Size = new System.Drawing.Size(32, 13);
            this.upText_Fc.TabIndex = 1;
            this.upText_Fc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Fc.TextImage = ((System.Drawing.Image)(resources.GetObject("upText_Fc.TextImage")));
            this.upText_Fc.Unit = "dB";
            this.upText_Fc.UpDownKeyIncrement = 1F;
            this.upText_Fc.UpImage = ((System.Drawing.Image)(resources.GetObject("upText_Fc.UpImage")));
            this.upText_Fc.Value = 22000F;
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bypass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Bypass.DisEnableImage = null;
            this.btn_Bypass.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Bypass.IsEnabled = true;
            this.btn_Bypass.Location = new System.Drawing.Point(8, 187);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bypass.NormalHoverImage")));
            this.btn_Bypass.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Bypass.NormalImage")));
            this.btn_Bypass.Selected = false;
            this.btn_Bypass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Bypass.SelectedImage")));
            this.btn_Bypass.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bypass.SelectHoverImage")));
            this.btn_Bypass.Size = new System.Drawing.Size(12, 12);
            this.btn_Bypass.TabIndex = 18;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Bypass.ToolTipText = null;
            // 
            // EqControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.upText_Gain);
            this.Controls.Add(this.upText_Q);
            this.Controls.Add(this.upText_Fc);
            this.Controls.Add(this.btn_Bypass);
            this.Name = "EqControl";
            this.Size = new System.Drawing.Size(28, 217);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bypass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppClient.SelectButton btn_Bypass;
        private AppClient.UpDownText upText_Fc;
        private AppClient.UpDownText upText_Q;
        private AppClient.UpDownText upText_Gain;
        private AppControl.MyNewTrackBar tBar;
    }
}
