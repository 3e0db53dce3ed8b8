/*
 * Binds eight output gain bars and one shared Main/Sub bar to the current device's gain data and
 * turns user actions into frames sent to the device. Slider drags change the in-memory values in
 * DevMess at once. The timer sends a delayed frame while a bar is being dragged, and mouse-up,
 * mute and phase send at once. Channel names starting with "Out" go to GainList with ProjectSet
 * frames, and any other name goes to McuGainList with ParamSet frames. The selected channel in
 * _chn drives highlighting, the linked partner channel and which bars show their filter curve,
 * which is shared with Frm005.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    public partial class Frm001a : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Names of non-active bars whose filter display is switched on, with no duplicates. It is
        /// rebuilt from bar state in level_FilterButtonClick and read by SetChnFilter and Frm005.
        /// </summary>
        List<string> _filterList = new List<string>();


        public string Channel
        {
            get
            {
                return _chn;
            }
            set
            {
                // Each bar whose ChannelName equals the new value is highlighted and every other
                // bar is cleared. SetLink runs last so that the linked partner is not cleared
                // again by this loop.
                _chn = value;
                DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];

                foreach (Control c in pnl_Level.Controls)
                {
                    if (!(c is LevelBar)) continue;
                    LevelBar ctrl = c as LevelBar;
                    if (_chn == ctrl.ChannelName)
                        ctrl.Activity = true;
                    else
                        ctrl.Activity = false;
                }

                SetLink();
            }
        }

        /// <summary>
        /// Selected output channel, which matches a bar's ChannelName and, through the designer,
        /// its Name. "Out0" agrees with the designer, which makes Out0 the only active bar.
        /// </summary>
        string _chn = "Out0";


        public Frm001a()
        {

            InitializeComponent();

            // Only the eight output bars get phase and filter handlers. MainSub is wired below
            // with its own channel-click handler and has no phase or filter handler.
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar ctrl = c as LevelBar;
                ctrl.BarMouseUp += new MouseEventHandler(level_BarMouseUp);
                ctrl.ValueChanged += new EventHandler(level_ValueChanged);
                ctrl.PhaseButtonClick += new EventHandler(level_PhaseButtonClick);
                ctrl.MuteButtonClick += new EventHandler(level_MuteButtonClick);
                ctrl.ChannelClick += new EventHandler(level_ChannelClick);
                ctrl.FilterButtonClick += new EventHandler(level_FilterButtonClick);
            }

            MainSub.BarMouseUp += new MouseEventHandler(level_BarMouseUp);
            MainSub.ValueChanged += new EventHandler(level_ValueChanged);
            MainSub.MuteButtonClick += new EventHandler(level_MuteButtonClick);
            MainSub.ChannelClick += new EventHandler(MainSub_ChannelClick);
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);

        }

        public void InitilFrom()
        {
            // Resets the selection without calling the Channel setter, so no highlight or link
            // update happens here.
            _chn = "Out0";

            DataTable defDt = (DataTable)CSysMess.CurDevRow["defdt"];
            // Every bar uses the limits of the first matching definition row, which must exist, or
            // defRows[0] throws. InvariantCulture makes "-40.5" parse the same under any locale.
            DataRow[] defRows = defDt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");
            CultureInfo ci = CultureInfo.InvariantCulture;
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];

            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar ctrl = c as LevelBar;
                ctrl.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString(), ci);
                ctrl.MinValue = float.Parse(defRows[0]["minvalue"].ToString(), ci);

            }

            MainSub.ChannelName = "Main";
            MainSub.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString(), ci);
            MainSub.MinValue = float.Parse(defRows[0]["minvalue"].ToString(), ci);
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");

        }

        public void RefreshForm()
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];

            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar ctrl = c as LevelBar;
                // Bars with no GainList entry keep their current values, text and highlight.
                if (!mess.GainList.ContainsKey(ctrl.ChannelName))
                    continue;

                ctrl.MuteValue = mess.GainList[ctrl.ChannelName].Gain.Mute;
                ctrl.Value = mess.GainList[ctrl.ChannelName].Gain.Value;
                ctrl.PhaseValue = mess.GainList[ctrl.ChannelName].Gain.Phase;

                if (_chn == ctrl.Name)
                    ctrl.Activity = true;
                else
                    ctrl.Activity = false;

                // ShowFilter is only switched on here, never off, so bars already showing a filter
                // keep it.
                if (_chn == ctrl.Name) ctrl.ShowFilter = true;

                // OutText comes from the first OutSetDt row whose chn equals the bar's Name, and
                // this line expects such a row to exist.
                DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + ctrl.Name + "'");
                ctrl.OutText = dr[0]["text"].ToString();

            }

            SetLink();

            // The lock icon mirrors the Lock flag of the open Frm001 form, which this form toggles
            // in btn_Lock_Click.
            Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
            btn_Lock.Image = f1.Lock ? AppClient.Properties.Resources.chnlock : AppClient.Properties.Resources.unlock;

            bool spk = false;
            // If no channel has the Sub speaker type, the shared bar falls back to Main so that it
            // never shows a Sub gain that does not apply. The keys come from OutModeList and are
            // looked up in ChModeList.
            foreach (string key in mess.OutModeList.Keys)
            {
                if (mess.ChModeList[key].ChMode.Speaker == (int)SpeakerType.Sub)
                {
                    spk = true;
                    break;
                }
            }
            if (!spk) MainSub.ChannelName = "Main";
            SetMainGain();
        }

        /// <summary>
        /// Puts MainSub in the range, value and tick layout of its current mode. Main takes its
        /// limits from the device definition, and Sub uses a fixed span from -12 to 0. Mute is
        /// always read from the "Main" entry, so Main and Sub share one mute state.
        /// </summary>
        void SetMainGain()
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");

            CultureInfo ci = CultureInfo.InvariantCulture;

            if (MainSub.ChannelName == "Main")
            {
                DataTable defDt = (DataTable)CSysMess.CurDevRow["defdt"];
                DataRow[] defRows = defDt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");

                MainSub.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString(), ci);
                MainSub.MinValue = float.Parse(defRows[0]["minvalue"].ToString(), ci);
            }
            else
            {
                MainSub.MaxValue = 0F;
                MainSub.MinValue = -12F;
            }

            MainSub.Value = mess.McuGainList[MainSub.ChannelName].Gain.Value;
            MainSub.MuteValue = mess.McuGainList["Main"].Gain.Mute;
            MainSub.TickFrequency = MainSub.ChannelName == "Main" ? 10 : 6;
            MainSub.SmallTickFrequency = MainSub.ChannelName == "Main" ? 2 : 1;
        }

        public void SetFilterColor(int Id, Color c)
        {
            // The bar is found by control name, so Id 3 targets Out3. An Id outside 0 to 7 finds
            // no control.
            LevelBar ctrl = pnl_Level.Controls["Out" + Id] as LevelBar;
            ctrl.FilterColor = c;
        }

        public void SetLink()
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            // An empty result means _chn has no partner channel. Otherwise the partner is
            // highlighted exactly when AppCommon.LrLink is set.
            string chn = AppCommon.FindOtherChannel(_chn);
            if (chn == "") return;

            LevelBar ctrl = pnl_Level.Controls[chn] as LevelBar;
            ctrl.Activity = AppCommon.LrLink;
        }

        void level_ValueChanged(object sender, EventArgs e)
        {
            LevelBar ctrl = sender as LevelBar;

            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            // The value is only stored here, and sending is left to the timer. Because tm_Send
            // keeps a single Channel, when two bars change within one interval the timer sends
            // only the last one.
            if (ctrl.ChannelName.Contains("Out"))
            {
                mess.GainList[ctrl.ChannelName].Gain.Value = ctrl.Value;
            }
            else
            {
                mess.McuGainList[ctrl.ChannelName].Gain.Value = ctrl.Value;
            }

            tm_Send.Channel = ctrl.ChannelName;
            tm_Send.Enabled = true;
        }

        void level_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Disabling the timer first drops the pending delayed send, because the final value
            // goes out immediately below.
            tm_Send.Enabled = false;
            LevelBar ctrl = sender as LevelBar;

            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            if (ctrl.ChannelName.Contains("Out"))
            {
                mess.GainList[ctrl.ChannelName].Gain.Value = ctrl.Value;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[ctrl.ChannelName], (ushort)FunCodes_Pro.ProjectSet, false);
            }
            else
            {
                mess.McuGainList[ctrl.ChannelName].Gain.Value = ctrl.Value;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[ctrl.ChannelName], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }

        void level_PhaseButtonClick(object sender, EventArgs e)
        {
            LevelBar ctrl = sender as LevelBar;

            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            // Only output channels carry phase. MainSub has no phase handler.
            if (ctrl.ChannelName.Contains("Out"))
            {
                mess.GainList[ctrl.ChannelName].Gain.Phase = ctrl.PhaseValue;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[ctrl.ChannelName], (ushort)FunCodes_Pro.ProjectSet, false);
            }
        }

        void level_MuteButtonClick(object sender, EventArgs e)
        {
            // This cancels any pending delayed value send before the mute frame is built.
            tm_Send.Enabled = false;
            LevelBar ctrl = sender as LevelBar;

            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            if (ctrl.ChannelName.Contains("Out"))
            {
                mess.GainList[ctrl.ChannelName].Gain.Mute = ctrl.MuteValue;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[ctrl.ChannelName], (ushort)FunCodes_Pro.ProjectSet, false);
            }
            else
            {
                // Mute for either MainSub mode is written to the "Main" entry, matching how
                // SetMainGain reads it.
                mess.McuGainList["Main"].Gain.Mute = ctrl.MuteValue;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList["Main"], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }

        void level_ChannelClick(object sender, EventArgs e)
        {

            LevelBar ctrl = sender as LevelBar;

            // Every open form that implements IChnForm receives the clicked bar's ChannelName.
            // SetChnFilter then recomputes filter visibility from _chn.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IChnForm)) continue;
                IChnForm ps = AppCommon.OpenForm[key] as IChnForm;
                ps.Channel = ctrl.ChannelName;

            }
            SetChnFilter();
        }

        public void SetChnFilter()
        {
            // Frm005 must be registered in AppCommon.OpenForm, because f5 is used without a null
            // check.
            Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;

            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar lv = c as LevelBar;


                if (_filterList.Contains(lv.ChannelName))
                {
                    lv.ShowFilter = true;
                }
                else
                {
                    // A bar shows its filter when it is in _filterList or is the selected channel,
                    // so the selected bar always shows one.
                    lv.ShowFilter = lv.ChannelName == _chn ? true : false;
                }

                if (_chn == lv.ChannelName)
                {
                    f5.SetFilterList(_filterList, lv.ChannelName);
                }
            }
        }

        void level_FilterButtonClick(object sender, EventArgs e)
        {

            LevelBar lv = sender as LevelBar;

            //获取滤波器打开列表
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar ctrl = c as LevelBar;

                // Bars that are active (selected or linked) are never added, but they are not
                // removed here if already listed. Bars that have their filter hidden are removed.
                // This loop compares by Name, while SetChnFilter uses ChannelName, and the
                // designer sets both to the same value.
                if (ctrl.ShowFilter)
                {
                    if (ctrl.Activity) continue;
                    if (_filterList.Contains(ctrl.Name)) continue;
                    _filterList.Add(ctrl.Name);
                }
                else
                {
                    if (!_filterList.Contains(ctrl.Name)) continue;
                    _filterList.Remove(ctrl.Name);
                }
            }
            Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
            f5.SetFilterList(_filterList, lv.Name);
        }

        void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            // Routing follows the same "Out" name test as level_ValueChanged. Disabling afterwards
            // makes each arming produce one send.
            if (tm_Send.Channel.Contains("Out"))
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tm_Send.Channel], (ushort)FunCodes_Pro.ProjectSet, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tm_Send.Channel], (ushort)FunCodes_Pro.ParamSet, false);
            }
            tm_Send.Enabled = false;
        }

        void MainSub_ChannelClick(object sender, EventArgs e)
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];

            // Toggling is allowed only when OutSetDt has a row with the Sub speaker type.
            // Otherwise MainSub stays in its current mode.
            DataRow[] drSub = AppCommon.OutSetDt.Select("spk='" + (int)SpeakerType.Sub + "'");
            if (drSub.Length == 0)
                return;

            MainSub.ChannelName = MainSub.ChannelName == "Main" ? "Sub" : "Main";
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
            CultureInfo ci = CultureInfo.InvariantCulture;

            // This repeats the range, value, mute and tick logic of SetMainGain for the new mode.
            if (MainSub.ChannelName == "Main")
            {
                DataTable defDt = (DataTable)CSysMess.CurDevRow["defdt"];
                DataRow[] defRows = defDt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");
                MainSub.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString(), ci);
                MainSub.MinValue = float.Parse(defRows[0]["minvalue"].ToString(), ci);
            }
            else
            {
                MainSub.MaxValue = 0F;
                MainSub.MinValue = -12F;
            }

            MainSub.Value = mess.McuGainList[MainSub.ChannelName].Gain.Value;
            MainSub.MuteValue = mess.McuGainList["Main"].Gain.Mute;
            MainSub.TickFrequency = MainSub.ChannelName == "Main" ? 10 : 6;
            MainSub.SmallTickFrequency = MainSub.ChannelName == "Main" ? 2 : 1;
        }

        public void SetLanguage()
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];

            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;

                LevelBar lv = c as LevelBar;
                // Bars with no OutSetDt row keep their current OutText instead of failing.
                DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + lv.Name + "'");
                if (dr.Length == 0)
                {
                    continue;
                }
                lv.OutText = dr[0]["text"].ToString();
            }
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
        }

        private void btn_Lock_Click(object sender, EventArgs e)
        {
            Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
            // Locking requires AppCommon.CheckOutMode to pass, and if it fails a tip is shown and
            // the state is unchanged. Unlocking is never checked.
            if (!f1.Lock)
            {
                bool check = AppCommon.CheckOutMode();
                if (!check)
                {
                    AppCommon.ShowTips("M0022");
                    return;
                }
            }

            f1.Lock = f1.Lock ? false : true;
            btn_Lock.Image = f1.Lock ? AppClient.Properties.Resources.chnlock : AppClient.Properties.Resources.unlock;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // One extra extended window style bit is ORed into the parameters from the base
                // class and applied when the window handle is created.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
