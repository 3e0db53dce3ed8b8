/*
 * Panel of six output level bars and one Main/Sub bar that edits the current device's DevMess
 * entries: gain, phase, mute, channel mode and high/low-pass. It calls FrameBuild.BuildFrame for
 * every change. Bar events first write into CSysMess.CurDevRow["mess"] and then build a frame,
 * either at once or, for values that keep changing while a bar moves, after tm_Send fires. The
 * drop-down menu Menu_Fc assigns site, side and speaker codes to the bar held in _currCh, keeps
 * AppCommon.OutSetDt, the DevMess entry and the bar in step, and then hands the channel to every
 * open IChnForm. Lock state lives on Frm004, the left/right link flag in AppCommon.LrLink, and
 * Frm005 receives _filterList to draw filter curves. InitilFrom is what fills dt with speakset
 * rows, so btn_Load_Click and fc_Click depend on it having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using AppControl;
using DevOperate;

namespace AppClient
{
    public partial class Frm004a : BaseForm, IForm, ILangForm, IChnForm
    {
        /// <summary>
        /// Starts true; btn_RestOut_Click refuses to open Frm007 while it is true. It is separate
        /// from the Lock property below, which reads and writes Frm004.
        /// </summary>
        private bool _lock = true;

        public Frm004a()
        {
            // Controls must exist before the event wiring below, which walks pnl_Level and
            // Menu_Fc.
            InitializeComponent();
            // The hidden copies of Frm004's buttons leave the control tree, so SetText's Find
            // reaches Frm004's own.
            myPanel1.Controls.Remove(myPanel7);

            LevelBar level;
           
            //注册输出电平控件事件
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                level = c as LevelBar;
                // A drag raises ValueChanged many times and only schedules a delayed send;
                // BarMouseUp sends the final value at once.
                level.BarMouseUp += level_BarMouseUp;
                level.ValueChanged += level_ValueChanged;
                level.PhaseButtonClick += level_PhaseButtonClick;
                level.MuteButtonClick += level_MuteButtonClick;
                level.ChannelClick += level_ChannelClick;
                level.DownClick += level_DownClick;
                level.FilterButtonClick += level_FilterButtonClick;
            }

            //注册右键菜单事件
            foreach (ToolStripMenuItem t in Menu_Fc.Items)
            {
                // ts_0 has no drop-down and its own Click handler from the designer. Each other
                // top item recomputes its leaves' Enabled/Checked state on MouseEnter, and each
                // leaf applies the assignment in fc_Click.
                if (t.Name == "ts_0") continue;
                t.MouseEnter += item_MouseEnter;
                foreach (ToolStripMenuItem i in t.DropDownItems)
                {
                    i.Click += fc_Click;
                }
            }

            // MainSub gets only value and mute handlers here. Its ChannelClick is wired in the
            // designer to MainSub_ChannelClick, and it has no phase, filter or drop-down handling.
            MainSub.BarMouseUp += level_BarMouseUp;
            MainSub.ValueChanged += level_ValueChanged;
            MainSub.MuteButtonClick += level_MuteButtonClick;

            //注册延时事件
            tm_Send.Elapsed += tm_Send_Elapsed;

            // Gives the menu handlers a target before any bar's drop-down has been clicked.
            _currCh = Out0;
        }

        /// <summary>
        /// Names of bars whose filter display is on besides the active channel; passed to
        /// Frm005.SetFilterList. For Out0–Out5 the designer gives Name and ChannelName the same
        /// value, which is why the code mixes them.
        /// </summary>
        private System.Collections.Generic.List<string> _filterList = new List<string>();

        /// <summary>
        /// 锁定状态,FALSE表示可编辑
        /// </summary>
        public bool Lock
        {
            // Frm004 must be registered in AppCommon.OpenForm; otherwise the "as" cast yields null
            // and both accessors throw.
            get { return (AppCommon.OpenForm["Frm004"] as Frm004).Lock; }
            set { (AppCommon.OpenForm["Frm004"] as Frm004).Lock = value; }
        }

        /// <summary>
        /// Bar whose drop-down arrow was clicked last; item_MouseEnter, fc_Click and ts_0_Click act
        /// on it.
        /// </summary>
        private LevelBar _currCh = null;

        /// <summary>
        /// speakset rows for the current product, looked up by spk to get the default high/low-pass
        /// bypass, frequency and type for a speaker code.
        /// </summary>
        private DataTable dt = null;

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public void InitilFrom()
        {
            // Each initialisation restarts with Out0 as the selected channel.
            _chn = "Out0";
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            // Hides the pnl_Bt input button for one specific product id and shows it for every
            // other one.
            pnl_Bt.Visible = (proid == 0xFF000503) ? false : true;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // Every output bar and the Main bar take their range from the first matching row, so
            // defdt must contain at least one GAIN/Out/Gain row or rows[0] throws.
            DataRow[] rows = dt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");
            // Invariant culture makes "-40.5" parse with a dot regardless of the user's locale.
            System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
            LevelBar l;
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                l = c as LevelBar;
                l.MaxValue = float.Parse(rows[0]["maxvalue"].ToString(), cul);
                l.MinValue = float.Parse(rows[0]["minvalue"].ToString(), cul);
            }
            MainSub.ChannelName = "Main";
            MainSub.MaxValue = float.Parse(rows[0]["maxvalue"].ToString(), cul);
            MainSub.MinValue = float.Parse(rows[0]["minvalue"].ToString(), cul);
            // ChannelName was just set to "Main", so this always picks the C0014 text.
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            string proidstr = CSysMess.CurDevRow["proid"].ToString();
            // The local dt above shadows the field, hence the explicit this.dt. proid is put into
            // the query as its decimal value.
            this.dt = CSysMess.DB.ExecSql("select * from speakset where proid='" + proid + "'");
        }

        private string _chn = "Out0";

        /// <summary>
        /// 所选输出电平控件名称
        /// </summary>
        public string Channel
        {
            // Set on this form by level_ChannelClick and fc_Click through the IChnForm loop.
            get { return _chn; }
            set
            {
                _chn = value;

                DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;

                foreach (Control c in pnl_Level.Controls)
                {
                    if (!(c is LevelBar)) continue;

                    LevelBar l = c as LevelBar;
                    // Only the bar whose ChannelName equals the new value is marked active; all
                    // others are cleared.
                    l.Activity = _chn == l.ChannelName ? true : false;
                }

                // Must follow the loop, since SetLink may mark the linked partner active and the
                // loop would otherwise clear it again.
                SetLink();
            }
        }

        /// <summary>
        /// 刷新窗体
        /// </summary>
        public void RefreshForm()
        {
            // Copies the device model into the bars: gain mute, value and phase from GainList,
            // side, site and speaker from ChModeList, and the label from the OutSetDt row whose
            // chn equals the bar's Name.
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;

            bool isMain = false;
            LevelBar l;
            DataRow[] rows;
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;

                l = c as LevelBar;
                l.MuteValue = CurDM.GainList[l.ChannelName].Gain.Mute;
                l.Value = CurDM.GainList[l.ChannelName].Gain.Value;
                l.PhaseValue = CurDM.GainList[l.ChannelName].Gain.Phase;
                l.SideX = CurDM.ChModeList[l.ChannelName].ChMode.Side;
                l.SiteY = CurDM.ChModeList[l.ChannelName].ChMode.Site;
                l.Speaker = CurDM.ChModeList[l.ChannelName].ChMode.Speaker;

                rows = AppCommon.OutSetDt.Select("chn='" + l.Name + "'");
                l.OutText = rows[0]["text"].ToString();

                // The active bar is forced to show its filter; other bars keep whatever ShowFilter
                // they already had.
                l.Activity = _chn == l.ChannelName ? true : false;
                if (_chn == l.ChannelName)
                    l.ShowFilter = true;
                // Any output with speaker code 8 lets MainSub switch to "Sub"; when none has it,
                // MainSub is forced back to "Main".
                if (CurDM.ChModeList[l.ChannelName].ChMode.Speaker == 8)
                    isMain = true;
            }
            if (!isMain)
                MainSub.ChannelName = "Main";
            // SetMainGain sets the range for the current bus before the value and mute are
            // applied.
            SetMainGain();
            SetLink();
            MainSub.MuteValue = CurDM.GainList[MainSub.ChannelName].Gain.Mute;
            MainSub.Value = CurDM.GainList[MainSub.ChannelName].Gain.Value;
            btn_Lock.Image = Lock ? AppClient.Properties.Resources.chnlock : AppClient.Properties.Resources.unlock;

            // The device's input mode number picks the button by name, e.g. Mode 1 gives "btn_1",
            // which turns green while the other two revert. A mode other than 0, 1 or 2 leaves all
            // colors unchanged.
            switch ("btn_" + CurDM.InputMode.InputMode.Mode)
            {
                case "btn_0":
                    btn_0.BaseColor = Color.Green;
                    btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_2.BaseColor = Color.FromArgb(39, 52, 68);
                    break;
                case "btn_1":
                    btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_1.BaseColor = Color.Green;
                    btn_2.BaseColor = Color.FromArgb(39, 52, 68);
                    break;
                case "btn_2":
                    btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_2.BaseColor = Color.Green;
                    break;
            }
        }

        /// <summary>
        /// 设置fliter颜色
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="c"></param>
        public void SetFilterColor(int Id, Color c)
        {
            // Id 3 looks up "Out3"; the Controls indexer returns null for an unknown name, so an
            // Id outside 0–5 throws on the next line.
            LevelBar l = pnl_Level.Controls["Out" + Id] as LevelBar;
            l.FilterColor = c;
        }

        /// <summary>
        /// 设置选中输出联调状态
        /// </summary>
        public void SetLink()
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;

            // An empty result means the selected channel has no partner, so no bar is changed.
            string ch = AppCommon.FindOtherChannel(_chn);
            if (ch == "")
                return;

            LevelBar l = pnl_Level.Controls[ch] as LevelBar;

            // With linking on, both the selected bar and its partner show as active; with linking
            // off, the partner is cleared.
            l.Activity = (bool)AppCommon.LrLink;
        }

        /// <summary>
        /// 电平控件值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_ValueChanged(object sender, EventArgs e)
        {
            LevelBar level = sender as LevelBar;
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            // The model is updated on every step, but the frame goes out only when tm_Send fires
            // or the mouse is released.
            CurDM.GainList[level.ChannelName].Gain.Value = level.Value;
            // Only one channel is remembered. If another bar changes before the timer fires, the
            // delayed frame is built for that later channel.
            tm_Send.Channel = level.ChannelName;
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// 电平控件拖动释放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stops any pending delayed send before building the final frame directly, so the
            // timer does not send the same value again.
            tm_Send.Enabled = false;
            LevelBar level = sender as LevelBar;
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            CurDM.GainList[level.ChannelName].Gain.Value = level.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[level.ChannelName]);
        }

        /// <summary>
        /// 增益极性翻转事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_PhaseButtonClick(object sender, EventArgs e)
        {
            // Phase changes are sent immediately, without the timer.
            LevelBar level = sender as LevelBar;
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            CurDM.GainList[level.ChannelName].Gain.Phase = level.PhaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[level.ChannelName]);
        }

        /// <summary>
        /// 增益静音按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_MuteButtonClick(object sender, EventArgs e)
        {
            // Stops a pending delayed send before building the mute frame.
            tm_Send.Enabled = false;
            LevelBar level = sender as LevelBar;
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            CurDM.GainList[level.ChannelName].Gain.Mute = level.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[level.ChannelName]);
        }

        /// <summary>
        /// 增益控件通道按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_ChannelClick(object sender, EventArgs e)
        {
            // Pushes the clicked channel to every open form implementing IChnForm, whose Channel
            // setters update their own displays.
            LevelBar level = sender as LevelBar;

            foreach (string ks in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[ks] is IChnForm)) continue;
                IChnForm form = AppCommon.OpenForm[ks] as IChnForm;
                form.Channel = level.ChannelName;
            }
            // Runs after the broadcast so _chn already holds the new channel when the filter
            // displays are recomputed.
            SetChnFilter();
        }

        /// <summary>
        /// Shows a bar's filter if it is in _filterList or is the selected channel. Only for the
        /// selected channel is the list handed to Frm005, so Frm005 must be open whenever a bar
        /// matches _chn.
        /// </summary>
        public void SetChnFilter()
        {
            //设置滤波器面板值
            Frm005 f = AppCommon.OpenForm["Frm005"] as Frm005;
            LevelBar l;
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                l = c as LevelBar;
                if (_filterList.Contains(l.ChannelName))
                {
                    l.ShowFilter = true;
                }
                else
                {
                    l.ShowFilter = l.ChannelName == _chn ? true : false;
                }
                if (_chn == l.ChannelName)
                {
                    f.SetFilterList(_filterList, l.ChannelName);
                }
            }
        }

        /// <summary>
        /// filer按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_FilterButtonClick(object sender, EventArgs e)
        {
            // Rebuilds _filterList from each bar's current ShowFilter. Shown, inactive bars are
            // added once, and hidden bars are removed. Active bars are left out because Frm005
            // receives the channel separately. Example: with Out0 active and Out2's filter shown,
            // the list becomes ["Out2"].
            LevelBar l = sender as LevelBar;
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar ll = c as LevelBar;
                if (ll.ShowFilter == true)
                {
                    if (ll.Activity == true)
                        continue;
                    if (_filterList.Contains(ll.Name))
                        continue;
                    _filterList.Add(ll.Name);
                }
                else
                {
                    if (!_filterList.Contains(ll.Name))
                        continue;
                    _filterList.Remove(ll.Name);
                }
            }

            //调用滤波器绘图事件
            Frm005 f = AppCommon.OpenForm["Frm005"] as Frm005;
            // The second argument is the Name of the bar whose filter button was clicked.
            f.SetFilterList(_filterList, l.Name);
        }

        /// <summary>
        /// Elapsed takes System.Timers.ElapsedEventArgs, and the designer sets SynchronizingObject
        /// to this form and Interval to 200.
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[tm_Send.Channel]);
            // Disabling after the send makes each burst of ValueChanged events produce one delayed
            // frame.
            tm_Send.Enabled = false;
        }

        /// <summary>
        /// 主输出与Sub输出切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainSub_ChannelClick(object sender, EventArgs e)
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            bool isMain = false;
            // The keys come from OutModeList but are read from ChModeList, so both collections
            // must share channel names.
            foreach (string ks in CurDM.OutModeList.Keys)
            {
                if (CurDM.ChModeList[ks].ChMode.Speaker == 8)
                {
                    isMain = true;
                    break;
                }
            }
            // Without a speaker-8 output there is no Sub bus, so the click does nothing.
            if (!isMain) return;
            MainSub.ChannelName = MainSub.ChannelName == "Main" ? "Sub" : "Main";
            SetMainGain();
        }

        /// <summary>
        /// Main takes its range from defdt with ticks every 10 and small ticks every 2; Sub uses a
        /// fixed 0 to -12 range with ticks every 6 and 1.
        /// </summary>
        private void SetMainGain()
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
            System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
            if (MainSub.ChannelName == "Main")
            {
                DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
                DataRow[] rows = dt.Select("module='GAIN' and chntype='Out' and parmname='Gain' ");
                MainSub.MaxValue = float.Parse(rows[0]["maxvalue"].ToString(), cul);
                MainSub.MinValue = float.Parse(rows[0]["minvalue"].ToString(), cul);
            }
            else
            {
                MainSub.MaxValue = 0f;
                MainSub.MinValue = -12f;
            }
            // Value and mute are read only after the range is set, so the stored gain is applied
            // against the newly chosen bus's range.
            MainSub.Value = CurDM.GainList[MainSub.ChannelName].Gain.Value;
            MainSub.MuteValue = CurDM.GainList[MainSub.ChannelName].Gain.Mute;
            MainSub.TickFrequency = MainSub.ChannelName == "Main" ? 10 : 6;
            MainSub.SmallTickFrequency = MainSub.ChannelName == "Main" ? 2 : 1;
        }

        /// <summary>
        /// 输入选择按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Input_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            // The mode comes from the button name: "btn_2" becomes 2. A renamed button would break
            // the conversion.
            uint value = Convert.ToUInt32(btn.Name.Replace("btn_", ""));
            CurDM.InputMode.InputMode.Mode = value;
            // The mode frame is built before the colors change, so the highlight follows the value
            // just sent.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.InputMode);
            switch (btn.Name)
            {
                case "btn_0":
                    btn_0.BaseColor = Color.Green;
                    btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_2.BaseColor = Color.FromArgb(39, 52, 68);
                    break;
                case "btn_1":
                    btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_1.BaseColor = Color.Green;
                    btn_2.BaseColor = Color.FromArgb(39, 52, 68);
                    break;
                case "btn_2":
                    btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                    btn_2.BaseColor = Color.Green;
                    break;
            }
        }

        /// <summary>
        /// 加载输出配置按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is changed unless the user confirms the M0003 question.
                if (AppCommon.ShowYesNoQuestion("M0003") != DialogResult.Yes)
                    return;

                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                DataRow[] devRows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                // The extension is the product's exname plus "ChMap", falling back to "460ChMap"
                // when DevListDt has no row for this product id.
                string fileExt = "460ChMap";
                if (devRows.Length > 0)
                    fileExt = devRows[0]["exname"].ToString() + "ChMap";
                OpenFileDialog fd = new OpenFileDialog();
                fd.Filter = fileExt + " files(*." + fileExt + ")|*." + fileExt;
                fd.FilterIndex = 2;
                fd.RestoreDirectory = true;
                if (fd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so reading the file does not fetch
                // external entities.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fd.FileName, settings))
                {
                    ds.ReadXml(reader);
                }
                if (ds.Tables.Count == 0)
                { AppCommon.ShowTips("M0004"); return; }

                uint newProid = uint.Parse(CSysMess.CurDevRow["proid"].ToString());

                // btn_Save always names the table after the product id, so any other name means
                // the file was not saved for this product.
                if (ds.Tables[0].TableName != newProid.ToString())
                { AppCommon.ShowTips("M0005"); return; }

                // From here on the loaded table is the global output map that RefreshForm,
                // SetLanguage and the menu handlers read.
                AppCommon.OutSetDt = ds.Tables[0];

                DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
                string chn = "";
                // Each row carries chn, Side, Site and Spk. The mode frame goes first, then the
                // gain is reset to -20 and sent, then the high/low-pass pair is sent.
                foreach (DataRow dr in AppCommon.OutSetDt.Rows)
                {
                    chn = dr["chn"].ToString();
                    CurDM.OutModeList[chn].OutputMode.Side = Byte.Parse(dr["Side"].ToString());
                    CurDM.OutModeList[chn].OutputMode.Site = Byte.Parse(dr["Site"].ToString());
                    CurDM.OutModeList[chn].OutputMode.Speaker = Byte.Parse(dr["Spk"].ToString());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.OutModeList[chn]);
                    CurDM.GainList[chn].Gain.Value = -20f;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[chn]);
                    // Filter defaults come from the speakset row for the new speaker code; without
                    // one, both filters are bypassed with Fc 22000 and type 9.
                    DataRow[] rows = this.dt.Select("spk=" + CurDM.OutModeList[chn].OutputMode.Speaker);
                    if (rows.Length > 0)
                    {
                        CurDM.HpfList[chn].Hlpf.Bypass = Convert.ToByte(rows[0]["hbp"].ToString());
                        CurDM.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows[0]["hp"].ToString());
                        CurDM.HpfList[chn].Hlpf.Type = Convert.ToByte(rows[0]["hs"].ToString());
                        CurDM.LpfList[chn].Hlpf.Bypass = Convert.ToByte(rows[0]["lbp"].ToString());
                        CurDM.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows[0]["lp"].ToString());
                        CurDM.LpfList[chn].Hlpf.Type = Convert.ToByte(rows[0]["ls"].ToString());
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.HpfList[chn]);
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.LpfList[chn]);
                    }
                    else
                    {
                        CurDM.HpfList[chn].Hlpf.Bypass = 0x01;
                        CurDM.HpfList[chn].Hlpf.Fc = 22000;
                        CurDM.HpfList[chn].Hlpf.Type = 0x09;

                        CurDM.LpfList[chn].Hlpf.Bypass = 0x01;
                        CurDM.LpfList[chn].Hlpf.Fc = 22000;
                        CurDM.LpfList[chn].Hlpf.Type = 0x09;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.HpfList[chn]);
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.LpfList[chn]);
                    }
                }

                // Once every channel is written, the shared output mode and this form, Frm003 and
                // Frm005 are refreshed.
                AppCommon.RefreshOutMode(CSysMess.CurDevRow);

                RefreshForm();
                Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                f3.RefreshForm();
                Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
                f5.RefreshForm();
            }
            catch (Exception ex)
            {
                // The error is shown as text. Frames already built for earlier rows and the
                // replaced OutSetDt stay as they are.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                DataRow[] devRows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                string fileExt = "460ChMap";
                if (devRows.Length > 0)
                    fileExt = devRows[0]["exname"].ToString() + "ChMap";
                SaveFileDialog fd = new SaveFileDialog();
                fd.Filter = fileExt + " files(*." + fileExt + ")|*." + fileExt;
                fd.FilterIndex = 2;
                fd.RestoreDirectory = true;
                if (fd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                string filePath = fd.FileName;
                // Adds the extension only when the path does not already contain it, e.g. "map"
                // becomes "map.460ChMap".
                if (!filePath.Contains("." + fileExt))
                {
                    filePath = filePath + "." + fileExt;
                }

                DataSet ds = new DataSet();
                // Naming the table after the product id is what btn_Load_Click compares against.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                // A copy is added because a DataTable can belong to only one DataSet, and after a
                // load OutSetDt already belongs to the loaded one.
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
                System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                XmlTextWriter xmldoc = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
                xmldoc.Formatting = System.Xml.Formatting.Indented;
                xmldoc.Indentation = 6;
                xmldoc.WriteStartDocument();
                ds.WriteXml(xmldoc);
                // The writer is closed before the stream so its buffered XML is flushed first.
                xmldoc.Close();
                fs.Close();

                AppCommon.ShowTips("M0002");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void btn_Link_Click(object sender, EventArgs e)
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            // Turning linking on needs confirmation in Frm006, seeded with the selected channel's
            // side; turning it off needs none.
            if (!(bool)AppCommon.LrLink)
            {
                Frm006 f6 = new Frm006();
                f6.LeftRight = CurDM.ChModeList[_chn].ChMode.Side;
                f6.ShowDialog();
                if (f6.DialogResult != DialogResult.OK)
                    return;
            }
            AppCommon.LrLink = (AppCommon.LrLink) ? false : true;

            btn_Link.Text = (bool)(AppCommon.LrLink) ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            btn_Link.BaseColor = (bool)AppCommon.LrLink ? Color.Green : Color.FromArgb(39, 52, 68);
            // Updates the partner's Activity before the loop, so the partner counts as active and
            // stays out of _filterList.
            SetLink();

            // Same rebuild as level_FilterButtonClick: shown, inactive bars are added and hidden
            // ones removed, after which Frm005 gets the list with the selected channel.
            Color c = Color.Wheat;
            foreach (Control cc in pnl_Level.Controls)
            {
                if (!(cc is LevelBar)) continue;
                LevelBar ll = cc as LevelBar;
                if (ll.ShowFilter == true)
                {
                    if (ll.Activity == true)
                    {
                        c = ll.FilterColor;
                    }
                    else
                    {
                        if (_filterList.Contains(ll.Name))
                            continue;
                        _filterList.Add(ll.Name);
                    }
                }
                else
                {
                    if (!_filterList.Contains(ll.Name))
                        continue;
                    _filterList.Remove(ll.Name);
                }
            }

            Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
            f5.SetFilterList(_filterList, _chn);
        }

        private void btn_RestOut_Click(object sender, EventArgs e)
        {
            // Refuses with message M0001 while _lock is true.
            if (_lock)
            {
                AppCommon.ShowTips("M0001");
                return;
            }

            Frm007 f7 = new Frm007();
            f7.ShowDialog();
        }

        /// <summary>
        /// 所选声道按钮下拉按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void level_DownClick(object sender, EventArgs e)
        {
            LevelBar level = sender as LevelBar;
            // Remembered so that the menu item handlers know which bar to change.
            _currCh = level;
            // Opens the menu just below the bar, 2 pixels in from its left edge.
            Menu_Fc.Show(level, 2, level.Height);
        }

        /// <summary>
        /// Top item names are "ts_&lt;site&gt;_&lt;speaker&gt;" and leaf names
        /// "ts_&lt;site&gt;_&lt;speaker&gt;_&lt;side&gt;". This recomputes, on each hover, which
        /// leaves are checked and enabled from the assignments in the map table.
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem cms_3 = sender as ToolStripMenuItem;
            string[] ts_strs = cms_3.Name.Split('_');
            byte Site = Byte.Parse(ts_strs[1]);
            byte Speaker = Byte.Parse(ts_strs[2]);
            DataTable dt = AppCommon.OutSetDt;

            if (_currCh.Name.Contains("In")) dt = AppCommon.InSetDt;

            // Resets Enabled and Checked for every leaf first, so the limits applied further down
            // start fresh on each hover.
            foreach (ToolStripMenuItem ti in cms_3.DropDownItems)
            {
                string[] t1 = ti.Name.Split('_');
                byte Side = Byte.Parse(t1[3]);
                DataRow[] rows;
                if (Site == 3 && Speaker == 8)
                {
                    // Under "ts_3_8" the name parts map directly: the third part is the side and 8
                    // is the speaker code.
                    rows = dt.Select("site=" + Site + " and side=" + Side + " and spk=" + Speaker);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        ti.Enabled = chn == _currCh.Name ? true : false;
                    }
                    else
                    {
                        ti.Enabled = true;
                    }
                    ti.Checked = rows.Length > 0 ? true : false;
                }
                else
                {
                    // For all other items fc_Click stores the second name part as side and the
                    // third as spk, so the query swaps them. Example: leaf ts_0_1_4 looks for
                    // site=0, side=1, spk=4.
                    rows = dt.Select("site=" + Site + " and side=" + Speaker + " and spk=" + Side);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        // A leaf held by another channel is checked and disabled; the current
                        // bar's own assignment stays enabled and checked; a free leaf is enabled
                        // and unchecked.
                        ti.Enabled = chn == _currCh.Name ? true : false;
                    }
                    else
                    {
                        ti.Enabled = true;
                    }
                    ti.Checked = rows.Length > 0 ? true : false;
                }
            }

            // Opposite side between 1 and 2: side 1 gives 2, and any other value gives 1.
            byte NSpeaker = 1;
            if (Speaker == 1)
                NSpeaker = 2;

            if (Site == 2)
            {
                DataView dataView = new DataView(dt);
                // Site 2 is limited only by the other channels on the same side.
                dataView.RowFilter = "site=" + Site + " and side=" + Speaker + " and chn<>'" + _currCh.Name + "'";
                DataTable selectTable = dataView.ToTable();
                foreach (DataRow row in selectTable.Rows)
                {
                    byte yy = Convert.ToByte(row["spk"].ToString());
                    SetLimit(cms_3, yy);
                }
            }
            else if (Site == 3)
            {
                // Rebuilds the leaf name of the current bar's own assignment, e.g. "ts_3_8_1" for
                // SiteY 3, Speaker 8, SideX 1.
                string name = "ts_" + _currCh.SiteY + "_" + _currCh.Speaker + "_" + _currCh.SideX;
                if (_currCh.SideX != 3)
                {
                    DataRow[] rows = dt.Select("site=3 and spk=8 and side=3");
                    if (rows.Length > 0)
                    {
                        // When some channel already holds side 3, the side 1 and side 2 leaves are
                        // blocked as well.
                        ts_3_8_1.Enabled = false; ts_3_8_2.Enabled = false;
                    }
                    rows = dt.Select("site=3 and spk=8 and side<>3");
                    // With two or more side-specific speaker-8 rows, only the current bar's own
                    // leaf stays enabled and the side 3 leaf is blocked; with one such row, only
                    // the side 3 leaf is blocked.
                    if (rows.Length > 1)
                    {
                        ts_3_8_1.Enabled = ts_3_8_1.Name == name ? true : false;
                        ts_3_8_2.Enabled = ts_3_8_2.Name == name ? true : false;
                        ts_3_8_3.Enabled = false;
                    }
                    else if (rows.Length > 0)
                    {
                        ts_3_8_3.Enabled = false;
                    }

                }
            }
            else
            {
                DataView dataView = new DataView(dt);
                // Speaker codes used on the opposite side of the same site limit this side's
                // choices, e.g. hovering ts_0_1 applies every spk found at site 0, side 2.
                dataView.RowFilter = "site=" + Site + " and side=" + NSpeaker;
                DataTable selectTable = dataView.ToTable();
                foreach (DataRow row in selectTable.Rows)
                {
                    byte yy = Convert.ToByte(row["spk"].ToString());
                    SetLimit(cms_3, yy);
                }
                DataView dataView1 = new DataView(dt);
                // Then codes held by other channels on the same side, skipping unassigned (spk 0)
                // rows.
                dataView1.RowFilter = "site=" + Site + " and side=" + Speaker + " and chn<>'" + _currCh.Name + "' and spk<>0";
                DataTable selectTable1 = dataView1.ToTable();
                foreach (DataRow row in selectTable1.Rows)
                {
                    byte yy = Convert.ToByte(row["spk"].ToString());
                    SetLimit(cms_3, yy);
                }
            }
        }

        /// <summary>
        /// Fc holds an occupied speaker code, and each leaf whose third name part conflicts with it
        /// is disabled. 4 blocks 7 and 6; 7 blocks everything but 7; 6 blocks 7, 4, 2 and 3; 2
        /// blocks 7, 6 and 3; 3 blocks 7, 6, 2 and 1; 1 blocks 7 and 3. Other codes block nothing.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            foreach (ToolStripMenuItem ti in pitem.DropDownItems)
            {
                string[] t1 = ti.Name.Split('_');
                byte iSite = Byte.Parse(t1[1]);
                byte iSpeaker = Byte.Parse(t1[2]);
                byte iSide = Byte.Parse(t1[3]);
                string yy = ti.Text;
                switch (Fc)
                {
                    case 4:
                        if (iSide == 7 || iSide == 6)
                            ti.Enabled = false;
                        break;
                    case 7:
                        if (iSide != 7)
                            ti.Enabled = false;
                        break;
                    case 6:
                        {
                            if (iSide == 7 || iSide == 4 || iSide == 2 || iSide == 3)
                                ti.Enabled = false;

                            break;
                        }
                    case 2:
                        {
                            if (iSide == 7 || iSide == 6 || iSide == 3)
                                ti.Enabled = false;
                            break;
                        }
                    case 3:
                        if (iSide == 7 || iSide == 6 || iSide == 2 || iSide == 1)
                            ti.Enabled = false;
                        break;
                    case 1:
                        if (iSide == 7 || iSide == 3)
                            ti.Enabled = false;
                        break;
                }
            }
        }

        private void fc_Click(object sender, EventArgs e)
        {
            // With no current device row there is nothing to update.
            if (CSysMess.CurDevRow == null) return;

            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string[] ts_strs = item.Name.Split('_');
            byte Site = Byte.Parse(ts_strs[1]);
            byte Speaker = Byte.Parse(ts_strs[2]);
            byte Side = Byte.Parse(ts_strs[3]);
            // Speaker code 8 may only be assigned to Out4 or Out5; any other bar gets message
            // M0025 and stays unchanged.
            if (Speaker == 8)
            {
                string[] str = { "Out4", "Out5" };
                if (Array.IndexOf(str, _currCh.ChannelName) < 0)
                {
                    AppCommon.ShowTips("M0025");
                    return;
                }
            }
            _currCh.SiteY = Site;
            // Example: ts_0_1_4 gives SiteY 0, SideX 1, Speaker 4, while ts_3_8_2 gives SiteY 3,
            // SideX 2, Speaker 8.
            _currCh.SideX = Speaker == 8 ? Side : Speaker;
            _currCh.Speaker = Speaker == 8 ? Speaker : Side;

            // Keeps the map table in step with the bar, since item_MouseEnter, RefreshForm and
            // btn_Save_Click all read it.
            DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");
            rows[0]["site"] = _currCh.SiteY;
            rows[0]["side"] = _currCh.SideX;
            rows[0]["spk"] = _currCh.Speaker;
            rows[0]["text"] = rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
            _currCh.OutText = rows[0]["text"].ToString();

            CurDM.ChModeList[_currCh.Name].ChMode.Side = _currCh.SideX;
            CurDM.ChModeList[_currCh.Name].ChMode.Site = _currCh.SiteY;
            CurDM.ChModeList[_currCh.Name].ChMode.Speaker = _currCh.Speaker;
            // A new assignment resets the gain to -20 in both the model and the bar, then sends
            // it.
            CurDM.GainList[_currCh.Name].Gain.Value = -20f;
            _currCh.Value = -20f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.GainList[_currCh.Name]);
            // rows[0] requires speakset to have a row for the new speaker code; the filter
            // defaults come from it.
            rows = dt.Select("spk=" + _currCh.Speaker);
            CurDM.HpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows[0]["hbp"].ToString());
            CurDM.HpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows[0]["hp"].ToString());
            CurDM.HpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows[0]["hs"].ToString());
            CurDM.LpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows[0]["lbp"].ToString());
            CurDM.LpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows[0]["lp"].ToString());
            CurDM.LpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows[0]["ls"].ToString());
            // Frames go out in this order: high-pass, low-pass, then channel mode.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.HpList[_currCh.Name]);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.LpList[_currCh.Name]);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.ChModeList[_currCh.Name]);
            // Re-selecting the same channel everywhere lets other forms pick up the new
            // assignment.
            foreach (string ks in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[ks] is IChnForm)) continue;
                IChnForm f = AppCommon.OpenForm[ks] as IChnForm;
                f.Channel = _currCh.ChannelName;
            }

            bool isMain = false;
            foreach (string ks in CurDM.OutModeList.Keys)
            {
                if (CurDM.ChModeList[ks].ChMode.Speaker == 8)
                {
                    isMain = true;
                    break;
                }
            }
            // If no output is left on speaker code 8, MainSub returns to Main with Main's range.
            if (!isMain)
            {
                MainSub.ChannelName = "Main";
                SetMainGain();
            }
            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
            f3.RefreshForm();
            // Runs last so the filter displays follow the freshly broadcast channel.
            SetChnFilter();
        }

        private void ts_0_Click(object sender, EventArgs e)
        {
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");
            // Clears the assignment to site 0, side 0, speaker 0 in the model, bar and map table;
            // unlike fc_Click, the gain is left untouched.
            CurDM.ChModeList[_currCh.Name].ChMode.Side = 0;
            CurDM.ChModeList[_currCh.Name].ChMode.Site = 0;
            CurDM.ChModeList[_currCh.Name].ChMode.Speaker = 0;
            _currCh.SideX = CurDM.ChModeList[_currCh.Name].ChMode.Side;
            _currCh.SiteY = CurDM.ChModeList[_currCh.Name].ChMode.Site;
            _currCh.Speaker = CurDM.ChModeList[_currCh.Name].ChMode.Speaker;
            _currCh.SideX = 0;
            _currCh.SiteY = 0;
            _currCh.Speaker = 0;
            rows[0]["Site"] = _currCh.SiteY;
            rows[0]["Side"] = _currCh.SideX;
            rows[0]["Spk"] = _currCh.Speaker;
            rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
            _currCh.OutText = rows[0]["text"].ToString();
            // Here the channel-mode frame goes before the filter frames, the reverse of fc_Click.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.ChModeList[_currCh.Name]);

            // Both filters are set to bypass with type 9: high-pass at 20, low-pass at 22000.
            CurDM.HpList[_currCh.Name].Hlpf.Bypass = 0x01;
            CurDM.HpList[_currCh.Name].Hlpf.Fc = 20;
            CurDM.HpList[_currCh.Name].Hlpf.Type = 0x09;

            CurDM.LpList[_currCh.Name].Hlpf.Bypass = 0x01;
            CurDM.LpList[_currCh.Name].Hlpf.Fc = 22000;
            CurDM.LpList[_currCh.Name].Hlpf.Type = 0x09;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.HpList[_currCh.Name]);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, CurDM.LpList[_currCh.Name]);
            foreach (string ks in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[ks] is IChnForm)) continue;
                IChnForm f = AppCommon.OpenForm[ks] as IChnForm;
                f.Channel = _currCh.ChannelName;
            }

            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
            f3.RefreshForm();

            bool isMain = false;
            foreach (string ks in CurDM.OutModeList.Keys)
            {
                if (CurDM.ChModeList[ks].ChMode.Speaker == 8)
                {
                    isMain = true;
                    break;
                }
            }
            if (!isMain)
            {
                MainSub.ChannelName = "Main";
                SetMainGain();
            }
        }

        private void btn_Lock_Click(object sender, EventArgs e)
        {
            // Unlocking needs no check. Locking requires AppCommon.CheckOutMode to pass; otherwise
            // message M0022 is shown and the panel stays unlocked.
            if (!Lock)
            {
                bool b = AppCommon.CheckOutMode();
                if (!b)
                {
                    AppCommon.ShowTips("M0022");
                    return;
                }
            }

            // The toggle goes through the Lock property, so it changes Frm004's state.
            Lock = Lock ? false : true;
            btn_Lock.Image = (bool)Lock ? AppClient.Properties.Resources.chnlock : AppClient.Properties.Resources.unlock;

            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                LevelBar l = c as LevelBar;
                // Each bar's LockOutText follows the new lock state.
                l.LockOutText = Lock;
            }
        }

        public void SetLanguage()
        {
            // Generic texts come first; the labels below depend on per-channel data or on state
            // that SetText alone does not know.
            AppCommon.SetText(this);
            DevMess CurDM = CSysMess.CurDevRow["mess"] as DevMess;
            LevelBar l;
            DataRow[] rows;
            foreach (Control c in pnl_Level.Controls)
            {
                if (!(c is LevelBar)) continue;
                l = c as LevelBar;
                rows = AppCommon.OutSetDt.Select("chn='" + l.Name + "'");
                // Output labels are re-read from the map table row whose chn equals the bar's
                // Name.
                l.OutText = rows[0]["text"].ToString();
            }
            btn_Link.Text = (bool)(AppCommon.LrLink) ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            MainSub.Text = MainSub.ChannelName == "Main" ? AppCommon.GetText("C0014") : AppCommon.GetText("C0015");
            AppCommon.SetMenuText(Menu_Fc);
        }
    }
}
