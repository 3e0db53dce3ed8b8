namespace FirmwareUpdate
{
    partial class UpdateFrm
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
            this.lbl_File = new System.Windows.Forms.Label();
            this.txt_File = new System.Windows.Forms.TextBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.pb_Bar = new System.Windows.Forms.ProgressBar();
            this.lbl_State = new System.Windows.Forms.Label();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lbl_File
            // 
            this.lbl_File.AutoSize = true;
            this.lbl_File.Location = new System.Drawing.Point(12, 18);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Size = new System.Drawing.Size(60, 13);
            this.lbl_File.TabIndex = 0;
            this.lbl_File.Text = "固件文件：";
            // 
            // txt_File
            // 
            this.txt_File.Location = new System.Drawing.Point(90, 15);
            this.txt_File.Name = "txt_File";
            this.txt_File.ReadOnly = true;
            this.txt_File.Size = new System.Drawing.Size(250, 20);
            this.txt_File.TabIndex = 1;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(346, 13);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(75, 23);
            this.btn_Open.TabIndex = 2;
            this.btn_Open.Text = "浏览...";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // pb_Bar
            // 
            this.pb_Bar.Location = new System.Drawing.Point(15, 50);
            this.pb_Bar.Name = "pb_Bar";
            this.pb_Bar.Size = new System.Drawing.Size(406, 20);
            this.pb_Bar.TabIndex = 3;
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.Location = new System.Drawing.Point(12, 80);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(0, 13);
            this.lbl_State.TabIndex = 4;
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(265, 105);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(75, 23);
            this.btn_Update.TabIndex = 5;
            this.btn_Update.Text = "升级";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(346, 105);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // bworker
            // 
            this.bworker.WorkerReportsProgress = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            this.bworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bworker_ProgressChanged);
            this.bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bworker_RunWorkerCompleted);
            // 
            // UpdateFrm
            // 
            this.ClientSize = new System.Drawing.Size(436, 140);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.lbl_State);
            this.Controls.Add(this.pb_Bar);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.txt_File);
            this.Controls.Add(this.lbl_File);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "固件升级";
            this.Load += new System.EventHandler(this.UpdateFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_File;
        private System.Windows.Forms.TextBox txt_File;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.ProgressBar pb_Bar;
        private System.Windows.Forms.Label lbl_State;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Button btn_Close;
        private System.ComponentModel.BackgroundWorker bworker;
    }
}
