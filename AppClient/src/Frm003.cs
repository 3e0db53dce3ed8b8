/*
 * Sets the delay of each channel of the current device, shown in ms, cm, in or ft, while the
 * device record keeps milliseconds. InitilFrom builds a label, value box and link box per
 * DelayList key, named "lbl_", "txt_" and "chk_" plus the key; RefreshForm and SetLanguage find
 * them again by those names. InitilFrom ends in SetUnit, which calls RefreshForm, which calls
 * SetLanguage. Each edit is stored and sent at once, and linked channels follow by the same
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 延时设置：每个通道的延时，可用 ms、cm、in、ft 显示，联调的通道同步改变
    /// </summary>
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Unit the delays are shown in; the device always holds milliseconds.
        /// </summary>
        private string _unit = "ms";

        /// <summary>
        /// Largest delay in ms, from the device's DELAY/Time row.
        /// </summary>
        private float _maxMs = 20f;

        public Frm003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one row (name, value, link) per channel of the device's delay list.
        /// </summary>
        public void InitilFrom()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            // The device's parameter table gives the delay limit; with no DELAY/Time row the 20 ms
            // default stays.
            DataRow[] defRows = defDt.Select("module='DELAY' and parmname='Time'");
            if (defRows.Length > 0)
                _maxMs = float.Parse(defRows[0]["maxvalue"].ToString(), System.Globalization.CultureInfo.InvariantCulture);

            // Clearing first lets InitilFrom run again without stacking duplicate rows.
            pnl_Chn.Controls.Clear();
            int top = 5;
            foreach (string chn in dm.DelayList.Keys)
            {
                // Link choices are kept in AppCommon, outside this form, so a rebuilt list keeps
                // them; a channel seen for the first time starts unlinked.
                if (!AppCommon.DelayLinkDic.ContainsKey(chn))
                    AppCommon.DelayLinkDic.Add(chn, false);

                MyLable lbl = new MyLable();
                lbl.Name = "lbl_" + chn;
                lbl.AutoSize = false;
                lbl.Font = new Font("微软雅黑", 9F);
                lbl.ForeColor = Color.FromArgb(135, 176, 207);
                lbl.Location = new Point(8, top + 2);
                lbl.Size = new Size(130, 20);
                pnl_Chn.Controls.Add(lbl);

                UpDownText txt = new UpDownText();
                txt.Name = "txt_" + chn;
                // The handlers read the channel key back from Tag.
                txt.Tag = chn;
                txt.BackColor = Color.FromArgb(39, 52, 68);
                txt.Font = new Font("微软雅黑", 8F);
                txt.ForeColor = Color.FromArgb(135, 176, 207);
                txt.Location = new Point(140, top);
                txt.Size = new Size(100, 21);
                txt.Places = 2;
                txt.MinValue = 0F;
                txt.ValueChanged += new EventHandler(txt_ValueChanged);
                pnl_Chn.Controls.Add(txt);

                CheckBox chk = new CheckBox();
                chk.Name = "chk_" + chn;
                chk.Tag = chn;
                chk.Font = new Font("微软雅黑", 9F);
                chk.ForeColor = Color.FromArgb(135, 176, 207);
                chk.Location = new Point(248, top);
                chk.Size = new Size(58, 21);
                chk.Checked = AppCommon.DelayLinkDic[chn];
                chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                pnl_Chn.Controls.Add(chk);

                // Rows are 30 px apart; the panel scrolls once they run past its height.
                top += 30;
            }
            SetUnit(_unit); // its RefreshForm sets the texts as well
        }

        /// <summary>
        /// Shows every channel's delay in the current unit, and its name.
        /// </summary>
        public void RefreshForm()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string chn in dm.DelayList.Keys)
            {
                UpDownText txt = pnl_Chn.Controls["txt_" + chn] as UpDownText;
                if (txt == null) continue;
                // The limit is converted as well, so the box's maximum follows the chosen unit.
                txt.MaxValue = AppCommon.MsToOther(_maxMs, _unit);
                txt.Value = AppCommon.MsToOther(dm.DelayList[chn].Delay.Time, _unit);
            }
            SetLanguage(); // the names follow the output setting, which a speaker pick or a read changes
        }

        /// <summary>
        /// Channel names follow the output setting (OutSetDt); inputs show their device name.
        /// </summary>
        public void SetLanguage()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string chn in dm.DelayList.Keys)
            {
                Control lbl = pnl_Chn.Controls["lbl_" + chn];
                Control chk = pnl_Chn.Controls["chk_" + chn];
                if (lbl == null) continue;
                // Output name first, then input name, then the bare key.
                string name = dm.OutputNames.ContainsKey(chn) ? dm.OutputNames[chn] : (dm.InputNames.ContainsKey(chn) ? dm.InputNames[chn] : chn);
                if (AppCommon.OutSetDt != null)
                {
                    DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + chn + "'");
                    // The first matching output-setting row adds its text after the name.
                    if (dr.Length > 0) name += " " + dr[0]["text"];
                }
                lbl.Text = name;
                chk.Text = AppCommon.GetText("Frm003", "chk_Link");
            }
            AppCommon.SetText(this);
        }

        private void SetUnit(string unit)
        {
            // _unit must be set before RefreshForm below, which converts with it.
            _unit = unit;
            foreach (MyBaseButton b in new MyBaseButton[] { btn_ms, btn_cm, btn_in, btn_ft })
            {
                // Only the button whose name ends in the chosen unit turns green.
                b.BaseColor = b.Name == "btn_" + unit ? Color.Green : Color.FromArgb(39, 52, 68);
            }
            // One step of the buttons and the wheel is 0.1 ms in every unit.
            float step = AppCommon.MsToOther(0.1F, unit);
            foreach (Control c in pnl_Chn.Controls)
            {
                UpDownText txt = c as UpDownText;
                if (txt == null) continue;
                txt.Unit = unit;
                txt.ButtonIncrement = step;
                txt.MouseWheelIncrement = step;
                txt.UpDownKeyIncrement = step;
                // Left/right keys step ten times as far, that is 1 ms.
                txt.LeftRightKeyIncrement = step * 10;
            }
            // Converts the stored milliseconds again so the boxes show the new unit.
            RefreshForm();
        }

        private void btn_Unit_Click(object sender, EventArgs e)
        {
            // The unit is the button's name without "btn_", so btn_cm gives "cm"; the button names
            // must stay equal to the unit strings used in this form.
            SetUnit((sender as Control).Name.Replace("btn_", ""));
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // Only later edits are affected; nothing is sent to the device here.
            AppCommon.DelayLinkDic[chk.Tag.ToString()] = chk.Checked;
        }

        /// <summary>
        /// Stores and sends the new delay. A linked channel moves all other linked channels by
        /// the same amount, each kept within 0 and the largest delay.
        /// </summary>
        private void txt_ValueChanged(object sender, EventArgs e)
        {
            UpDownText txt = sender as UpDownText;
            string chn = txt.Tag.ToString();
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The entry is turned back into ms and held at the delay limit.
            float ms = Math.Min(AppCommon.OtherToMs(txt.Value, _unit), _maxMs);
            // delta is the change in ms, taken before the stored time is overwritten.
            float delta = ms - dm.DelayList[chn].Delay.Time;
            dm.DelayList[chn].Delay.Time = ms;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.DelayList[chn], (ushort)FunCodes_Pro.ProjectSet, false);

            // An unlinked channel stops after sending its own value.
            if (!AppCommon.DelayLinkDic[chn]) return;
            foreach (string other in dm.DelayList.Keys)
            {
                if (other == chn || !AppCommon.DelayLinkDic.ContainsKey(other) || !AppCommon.DelayLinkDic[other]) continue;
                // Each other linked channel shifts by delta, clamped to 0..limit: with a 20 ms
                // limit, raising A from 2 to 3 ms moves linked B from 19.5 to 20, not 20.5.
                float t = Math.Max(0F, Math.Min(_maxMs, dm.DelayList[other].Delay.Time + delta));
                dm.DelayList[other].Delay.Time = t;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.DelayList[other], (ushort)FunCodes_Pro.ProjectSet, false);
                UpDownText ot = pnl_Chn.Controls["txt_" + other] as UpDownText;
                // The record is updated before the box, so if setting Value raises ValueChanged,
                // that call finds a delta of about zero and does not shift the linked channels
                // again.
                if (ot != null) ot.Value = AppCommon.MsToOther(t, _unit);
            }
        }
    }
}
