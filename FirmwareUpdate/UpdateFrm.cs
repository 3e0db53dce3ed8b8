/*
 * Lets the user pick a firmware file and read it fully into memory, then writes it to the device
 * through UsbDataSend.WriteFirmware on a BackgroundWorker. The buttons stay disabled for the whole
 * run, progress percentages drive the bar, and the result is shown in a message box. On success
 * the whole process can exit.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevOperate;

namespace FirmwareUpdate
{
    /// <summary>
    /// 固件升级：选择固件文件，经 USB 写入设备并显示进度
    /// </summary>
    public partial class UpdateFrm : Form
    {
        /// <summary>
        /// When true, a successful update ends the whole process with Environment.Exit(0), not just
        /// this form.
        /// </summary>
        private bool _exitApp = false;
        /// <summary>
        /// 升级成功后退出程序
        /// </summary>
        public bool ExitApp
        {
            get { return _exitApp; }
            set { _exitApp = value; }
        }

        private string _lang = "L001";
        /// <summary>
        /// 界面语言，L001 中文，L002 英文
        /// </summary>
        public string Lang
        {
            get { return _lang; }
            set { _lang = value; }
        }

        private byte[] _image;

        public UpdateFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the exact value "L001" picks the Chinese text; any other value, null included,
        /// gives English.
        /// </summary>
        private string T(string cn, string en)
        {
            return _lang == "L001" ? cn : en;
        }

        private void UpdateFrm_Load(object sender, EventArgs e)
        {
            this.Text = T("固件升级", "Firmware Update");
            lbl_File.Text = T("固件文件：", "Firmware file:");
            btn_Open.Text = T("浏览...", "Browse...");
            btn_Update.Text = T("升级", "Update");
            btn_Close.Text = T("关闭", "Close");
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = T("固件文件", "Firmware files") + "(*.bin)|*.bin|" + T("所有文件", "All files") + "(*.*)|*.*";
            f.RestoreDirectory = true;
            if (f.ShowDialog() != DialogResult.OK) return;
            txt_File.Text = f.FileName;
            // Picking another file replaces the image, and the next update sends that one.
            _image = File.ReadAllBytes(f.FileName);
            lbl_State.Text = _image.Length + " bytes";
            pb_Bar.Value = 0;
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            if (_image == null) return;
            // The buttons are disabled until RunWorkerCompleted so that the worker cannot be
            // started again while it is busy, which would make RunWorkerAsync throw, and the form
            // cannot be closed mid-write.
            btn_Open.Enabled = false;
            btn_Update.Enabled = false;
            btn_Close.Enabled = false;
            lbl_State.Text = T("正在升级...", "Updating...");
            bworker.RunWorkerAsync();
        }

        /// <summary>
        /// Writes the image on the worker thread; progress comes back in percent.
        /// </summary>
        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The callback runs on the worker thread, and ReportProgress hands each value to
            // ProgressChanged on the UI thread. For a 100-byte image, the 48-byte chunks give 48,
            // 96, then 100.
            e.Result = UsbDataSend.WriteFirmware(_image, p => bworker.ReportProgress(p));
        }

        private void bworker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pb_Bar.Value = Math.Min(Math.Max(e.ProgressPercentage, 0), 100);
        }

        private void bworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is read only when Error is null, because reading it after an exception would
            // throw.
            bool ok = e.Error == null && (bool)e.Result;
            btn_Open.Enabled = true;
            btn_Update.Enabled = true;
            btn_Close.Enabled = true;
            lbl_State.Text = ok ? T("升级成功", "Update succeeded") : T("升级失败", "Update failed");
            MessageBox.Show(lbl_State.Text, this.Text);
            if (ok && _exitApp)
                Environment.Exit(0);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
