/*
 * Edits the limiter of each output in the current device's clip list: a threshold in dB and, where
 * the device has one, a bypass switch. The load handler builds one row per ClipList key, taking
 * the threshold range from the device's CLIP/Threshold parameter row when there is one. Each
 * change is written into the device record and sent to the device straight away.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 高级设置：各输出通道的限幅器（阈值及旁通），每次改变即发送到设备
    /// </summary>
    public partial class Frm008 : BaseForm
    {
        public Frm008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One row per output of the device's clip list: name, threshold and bypass.
        /// </summary>
        private void Frm008_Load(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] defRows = defDt.Select("module='CLIP' and parmname='Threshold'");
            int top = 5;
            foreach (string chn in dm.ClipList.Keys)
            {
                MyLable lbl = new MyLable();
                lbl.AutoSize = false;
                lbl.Font = new Font("微软雅黑", 9F);
                lbl.ForeColor = Color.FromArgb(135, 176, 207);
                lbl.Location = new Point(8, top + 2);
                lbl.Size = new Size(130, 20);
                lbl.Text = dm.OutputNames.ContainsKey(chn) ? dm.OutputNames[chn] : chn;
                // Text of the first matching output-setting row is appended to the name.
                DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + chn + "'");
                if (dr.Length > 0) lbl.Text += " " + dr[0]["text"];
                pnl_Chn.Controls.Add(lbl);

                UpDownText txt = new UpDownText();
                txt.Tag = chn;
                txt.BackColor = Color.FromArgb(39, 52, 68);
                txt.Font = new Font("微软雅黑", 8F);
                txt.ForeColor = Color.FromArgb(135, 176, 207);
                txt.Location = new Point(140, top);
                txt.Size = new Size(100, 21);
                // One decimal place with 0.5 dB steps, and 1 dB for the left/right keys.
                txt.Places = 1;
                txt.Unit = "dB";
                txt.ButtonIncrement = 0.5F;
                txt.MouseWheelIncrement = 0.5F;
                txt.UpDownKeyIncrement = 0.5F;
                txt.LeftRightKeyIncrement = 1F;
                // Without a CLIP/Threshold row the box keeps its own limits.
                if (defRows.Length > 0)
                {
                    txt.MinValue = float.Parse(defRows[0]["minvalue"].ToString(), CultureInfo.InvariantCulture);
                    txt.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString(), CultureInfo.InvariantCulture);
                }
                // The value is set before ValueChanged is subscribed, so filling the form sends
                // nothing to the device.
                txt.Value = dm.ClipList[chn].Threshold;
                txt.ValueChanged += new EventHandler(txt_ValueChanged);
                pnl_Chn.Controls.Add(txt);

                // Only outputs present in ClipBypassList get a bypass box.
                if (dm.ClipBypassList.ContainsKey(chn))
                {
                    CheckBox chk = new CheckBox();
                    chk.Tag = chn;
                    chk.Font = new Font("微软雅黑", 9F);
                    chk.ForeColor = Color.FromArgb(135, 176, 207);
                    chk.Location = new Point(250, top);
                    chk.Size = new Size(70, 21);
                    chk.Text = AppCommon.GetText("Frm008", "chk_Bypass");
                    // Checked only when Bypass is 1; it is set before the handler is attached, so
                    // loading sends no frame.
                    chk.Checked = dm.ClipBypassList[chn].Bypass == 1;
                    chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    pnl_Chn.Controls.Add(chk);
                }
                top += 30;
            }
        }

        private void txt_ValueChanged(object sender, EventArgs e)
        {
            UpDownText txt = sender as UpDownText;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The text box's Tag is the clip list key.
            ProPeakDrc clip = dm.ClipList[txt.Tag.ToString()];
            clip.Threshold = txt.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, clip, (ushort)FunCodes_Pro.ProjectSet, false);
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            ProBypass bp = dm.ClipBypassList[chk.Tag.ToString()];
            // Stored as 1 when bypassed and 0 otherwise, then sent.
            bp.Bypass = (byte)(chk.Checked ? 1 : 0);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, bp, (ushort)FunCodes_Pro.ProjectSet, false);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
