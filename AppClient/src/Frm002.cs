/*
 * Drives one output channel's crossover and parametric EQ page. It reads filter types and band
 * values from the current device's DevMess and its default-parameter table, shows them in the type
 * and slope combos, the two frequency boxes and a row of EqControl bands, and writes each edit
 * back into DevMess before FrameBuild builds a frame for the device. InitilFrom must run before
 * the first RefreshForm, because it fills the type and slope lists that RefreshHlp and the combo
 * handlers index into. When AppCommon.LrLink is on and FindOtherChannel returns a channel, each
 * edit is copied to that channel, and Frm005 is told to redraw. Band drags are sent through
 * tm_Send; bar release, band bypass clicks, bypass-all and reset send at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using AppControl;

namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm, IChnForm, ILangForm
    {
        #region 窗体属性及变量定义
        /// <summary>高低通滤波类型字典</summary>
        private Dictionary<byte, string> HlpType = new Dictionary<byte, string>();

        /// <summary>
        /// Filter names as "Family_Slope" strings, in the order of the table's fixedval list. The
        /// position of a name in this list is the byte stored in Hlpf.Type, so the order must stay
        /// in step with the device table.
        /// </summary>
        private List<string> hltpList = new List<string>();
        /// <summary>
        /// Slope strings for each filter family, in table order. They fill the slope combos when
        /// that family is selected.
        /// </summary>
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        private List<string> bsList = new List<string>();
        /// <summary>
        /// The second '|' section of fixedval split on ','. It is looked up by the same index as
        /// hltpList, so the two lists run in parallel.
        /// </summary>
        private List<string> EqhltpList = new List<string>();
        /// <summary>Eq是否bypass</summary>
        private bool _eqBypass = true;
        /// <summary>true:PEQ；false：GEQ</summary>
        private bool _isPeq = true;
        /// <summary>
        /// Key into the DevMess PeqList, HpList, LpList and ChModeList dictionaries, and into
        /// AppCommon.OutSetDt rows.
        /// </summary>
        private string _chn = "Out0";
        public string Channel
        {
            get { return _chn; }
            // Setting the channel redraws the page from DevMess for the new channel; the band
            // controls are rebuilt first when the band count differs.
            set { _chn = value; InlitEqControl(); RefreshForm(); }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Wires the type combos so that SelectedValue yields the family key, sets display
        /// precision, and hooks the send timer.
        /// </summary>
        public Frm002()
        {
            InitializeComponent();
            // Copies each item's Name ("ButterWorth", "Bessel", "Linkwitz") into its Value, so
            // SelectedValue returns the family key that every later comparison and hltpList key
            // uses. The loop bound comes from cob_TypeH, and it also indexes cob_TypeL, which the
            // designer fills with the same three items.
            for (int i = 0; i < cob_TypeH.Items.Count; i++)
            {
                this.cob_TypeH.Items[i].Value = this.cob_TypeH.Items[i].Name;
                this.cob_TypeL.Items[i].Value = this.cob_TypeL.Items[i].Name;
            }
            this.cob_TypeH.SelectedIndex = 0;
            this.cob_TypeL.SelectedIndex = 0;
            // Places is set to 0 here, replacing the designer's 1, for both frequency boxes.
            this.txt_Hfc.Places = 0;
            this.txt_Lfc.Places = 0;
            // tm_Send is given the form as SynchronizingObject in the designer, so this Elapsed
            // handler runs on the UI thread and can touch controls and DevMess there.
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
        }
        #endregion
        #region 窗体加载后初始界面
        /// <summary>初始化界面值</summary>
        public void InitilFrom()
        {
            // With no current device row there is nothing to read, so the lists stay as they were.
            if (CSysMess.CurDevRow == null) return;
            // Assigns the field and not the Channel property, so nothing is redrawn here; the
            // caller is expected to call RefreshForm afterwards.
            this._chn = "Out0";

            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            hltpList.Clear();
            bwList.Clear(); lwList.Clear(); bsList.Clear();
            // Takes the HP/Out/Type row from the device's default table; rows[0] needs that row to
            // exist.
            DataRow[] rows = dt.Select("module='HP' and chntype='Out' and parmname='Type' ");
            // Newlines are stripped, and then fixedval is split on '|' into two sections. For
            // example, "ButterWorth_12dB/Oct,Bessel_12dB/Oct|X,Y" gives hltpList
            // [ButterWorth_12dB/Oct, Bessel_12dB/Oct] and EqhltpList [X, Y].
            string[] arHlpType = rows[0]["fixedval"].ToString().Replace("\n", "").Split('|');
            string[] HltpLine = arHlpType[0].Split(',');
            hltpList = HltpLine.ToList();
            EqhltpList = arHlpType[1].Split(',').ToList();
            // Each name is split on '_', and the slope part goes to its family's list. For
            // "Bessel_12dB/Oct", "12dB/Oct" is appended to bsList. A family other than the three
            // named stays in hltpList but gets no slope list.
            foreach (string typeline in HltpLine)
            {
                string[] typeItem = typeline.Split('_');
                if (typeItem[0].Equals("ButterWorth"))
                {
                    bwList.Add(typeItem[1]);
                }
                else if (typeItem[0].Equals("Bessel"))
                {
                    bsList.Add(typeItem[1]);
                }
                else if (typeItem[0].Equals("Linkwitz"))
                {
                    lwList.Add(typeItem[1]);
                }
            }
            // Builds the band controls for the channel that was just set.
            InlitEqControl();
        }
        /// <summary>初始化PEQ控件</summary>
        private void InlitEqControl()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The band controls are rebuilt only when the band count differs from the panel's
            // child count. The designer puts nothing else in pnl_Eqc, so switching between
            // channels with equal band counts reuses the controls, and RefreshEq then just reloads
            // their values.
            if (dm.PeqList[this._chn].Length != this.pnl_Eqc.Controls.Count)
            {
                this.pnl_Eqc.Controls.Clear();
                for (int i = 0; i < dm.PeqList[this._chn].Length; i++)
                {
                    EqControl eq = new EqControl();
                    // The "eq_N" name is the only link back to the band. Every handler parses N
                    // from it, and lookups use Controls["eq_" + i], so the format must not change.
                    eq.Name = "eq_" + i;
                    eq.Top = 3;
                    // Spacing depends on the band count. With control width w, band i is placed at
                    // (w+1)*i for 31 bands and at (w+8)*i for 25 bands. For any other count it is
                    // placed at 7+(w+33)*i; for example, band 2 is at 7+2w+66.
                    if (dm.PeqList[this._chn].Length == 31)
                    {
                        eq.Left = (eq.Width + 1) * i;
                    }
                    else if (dm.PeqList[this._chn].Length == 25)
                    {
                        eq.Left = (eq.Width + 8) * i;
                    }
                    else
                    {
                        eq.Left = 7 + (eq.Width + 33) * i;
                    }
                    eq.ForeColor = Color.FromArgb(107, 137, 146);
                    eq.IndexText = (i + 1).ToString();
                    eq.GotFocus += new EventHandler(eqc_GotFocus);
                    eq.ValueChanged += new EventHandler(eqc_ValueChanged);
                    eq.MouseDown += new MouseEventHandler(eqc_MouseDown);
                    eq.BarMouseUp += new MouseEventHandler(eqc_BarMouseUp);
                    eq.BypassButtonClick += new EventHandler(eqc_BypassButtonClick);
                    this.pnl_Eqc.Controls.Add(eq);
                }
            }
        }
        /// <summary>刷新界面</summary>
        public void RefreshForm()
        {
            // Crossover first, then bands, then the mode button label, where C0018 is shown in PEQ
            // mode and C0019 otherwise.
            RefreshHlp();
            RefreshEq();
            btn_Peq.Text = _isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
        }
        /// <summary>刷新PEQ界面状态</summary>
        private void RefreshEq()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Starts as bypassed and clears on the first band with Bypass 0, so the page counts as
            // bypassed only when every band is bypassed. A channel with no bands stays bypassed.
            this._eqBypass = true;
            for (int i = 0; i < dm.PeqList[this._chn].Length; i++)
            {
                // Looks a band control up by name; a missing control is skipped, but its Bypass
                // still counts toward _eqBypass.
                EqControl eq = this.pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (eq == null) continue;
                eq.Gain = dm.PeqList[this._chn][i].Peq.Gain;
                eq.Fc = dm.PeqList[this._chn][i].Peq.Fc;
                eq.Q = dm.PeqList[this._chn][i].Peq.Q;
                eq.Bypass = dm.PeqList[this._chn][i].Peq.Bypass;
                if (dm.PeqList[this._chn][i].Peq.Bypass == 0) _eqBypass = false;
            }
            this.btn_BypassEq.BaseColor = _eqBypass ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }
        /// <summary>刷新高低通滤波输值</summary>
        public void RefreshHlpHz()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The high-pass box shows HpList Fc and the low-pass box shows LpList Fc for the
            // current channel.
            this.txt_Hfc.Value = dm.HpList[this._chn].Hlpf.Fc;
            this.txt_Lfc.Value = dm.LpList[this._chn].Hlpf.Fc;
        }
        /// <summary>刷新分频（Hi-Pass,Lo-Pass）</summary>
        private void RefreshHlp()
        {
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            //显示高通
            string hltp = hltpList[dm.HpList[_chn].Hlpf.Type];
            string[] types = hltp.Split('_');
            // Matches the Value that the constructor copied from each item's Name.
            this.cob_TypeH.SelectedValue = types[0];
            List<string> sList = new List<string>();
            if (cob_TypeH.SelectedValue.ToString() == "ButterWorth")
            {
                sList = bwList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Bessel")
            {
                sList = bsList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Linkwitz")
            {
                sList = lwList;
            }
            this.cob_SlopeH.Items.Clear();
            foreach (var item in sList)
            {
                // Slopes whose text contains "36" or "48" are left out unless the channel's
                // ChModeList Speaker value is 8. The combo handlers apply the same test to the spk
                // column of AppCommon.OutSetDt.
                if (dm.ChModeList[_chn].ChMode.Speaker != 8 && (item.Contains("36") || item.Contains("48")))
                {
                    continue;
                }
                Item tm = new Item();
                tm.Text = item;
                this.cob_SlopeH.Items.Add(tm);
            }
            // Text shows the stored slope, and Tag keeps it as the string the handlers append to
            // the family name to rebuild the hltpList key.
            this.cob_SlopeH.Text = types[1];
            this.cob_SlopeH.Tag = types[1];
            //显示低通
            hltp = hltpList[dm.LpList[_chn].Hlpf.Type];
            types = hltp.Split('_');
            this.cob_TypeL.SelectedValue = types[0];
            if (cob_TypeL.SelectedValue.ToString() == "ButterWorth")
            {
                sList = bwList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Bessel")
            {
                sList = bsList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Linkwitz")
            {
                sList = lwList;
            }
            this.cob_SlopeL.Items.Clear();
            foreach (var item in sList)
            {
                if (dm.ChModeList[_chn].ChMode.Speaker != 8 && (item.Contains("36") || item.Contains("48")))
                {
                    continue;
                }
                Item tm = new Item();
                tm.Text = item;
                this.cob_SlopeL.Items.Add(tm);
            }
            this.cob_SlopeL.Text = types[1];
            this.cob_SlopeL.Tag = types[1];

            // Frequencies are loaded last, after both type and slope combos are filled.
            RefreshHlpHz();
        }
        #endregion
        #region 高低通滤波相关
        /// <summary>选择高通滤波类型</summary>
        private void cob_TypeH_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取当前切换到的类型有哪些斜率
            List<string> sList = new List<string>();
            // Picks the slope list for the newly chosen family; for a family outside the three,
            // sList stays empty.
            if (cob_TypeH.SelectedValue.ToString() == "ButterWorth")
            {
                sList = bwList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Bessel")
            {
                sList = bsList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Linkwitz")
            {
                sList = lwList;
            }
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            //将对应斜率绑定到带选combobox
            this.cob_SlopeH.Items.Clear();
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            // Reads the spk value of this channel's row in AppCommon.OutSetDt to decide whether
            // the 36 and 48 slopes are offered.
            DataRow[] ols = AppCommon.OutSetDt.Select("chn='" + this._chn + "'");
            byte spk = Convert.ToByte(ols[0]["spk"]);
            foreach (var item in sList)
            {
                if (spk != 8 && (item.Contains("36") || item.Contains("48")))
                {
                    continue;
                }
                Item tm = new Item();
                tm.Text = item;
                this.cob_SlopeH.Items.Add(tm);
            }
            // Keeps the previous slope if the new family offers it, and otherwise falls back to
            // the family's first slope. For example, going from ButterWorth at "24dB/Oct" to
            // Bessel keeps "24dB/Oct" only if bsList contains it.
            int slopeIndex = sList.IndexOf(this.cob_SlopeH.Tag.ToString());
            this.cob_SlopeH.Text = slopeIndex >= 0 ? sList[slopeIndex] : sList[0];
            this.cob_SlopeH.Tag = slopeIndex >= 0 ? sList[slopeIndex] : sList[0];
            //切换DSP的PEQ的该通道
            string hltp = this.cob_TypeH.Items[this.cob_TypeH.SelectedIndex].Name + "_" + this.cob_SlopeH.Tag;
            int index = hltpList.IndexOf(hltp);
            string peqType = EqhltpList[index];
            // The byte cast assumes hltpList has at most 256 entries.
            dm.HpList[_chn].Hlpf.Type = (byte)index;
            // DevMess is updated before SetHlpType, because SetHlpType builds the frame from
            // DevMess.
            SetHlpType("H");
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshHlp();
        }
        /// <summary>选择低通滤波类型</summary>
        private void cob_TypeL_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取当前切换到的类型有哪些斜率
            List<string> sList = new List<string>();
            // Mirror of the high-pass type handler, acting on cob_SlopeL and LpList.
            if (cob_TypeL.SelectedValue.ToString() == "ButterWorth")
            {
                sList = bwList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Bessel")
            {
                sList = bsList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Linkwitz")
            {
                sList = lwList;
            }
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            //将对应斜率绑定到带选combobox
            this.cob_SlopeL.Items.Clear();
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            DataRow[] ols = AppCommon.OutSetDt.Select("chn='" + this._chn + "'");
            byte spk = Convert.ToByte(ols[0]["spk"]);
            foreach (var item in sList)
            {
                if (spk != 8 && (item.Contains("36") || item.Contains("48")))
                {
                    continue;
                }
                Item tm = new Item();
                tm.Text = item;
                this.cob_SlopeL.Items.Add(tm);
            }
            // Keeps the previous low-pass slope if the new family offers it, else takes the
            // family's first slope.
            int slopeIndex = sList.IndexOf(this.cob_SlopeL.Tag.ToString());
            this.cob_SlopeL.Text = slopeIndex >= 0 ? sList[slopeIndex] : sList[0];
            this.cob_SlopeL.Tag = slopeIndex >= 0 ? sList[slopeIndex] : sList[0];
            //切换DSP的PEQ的该通道
            string hltp = this.cob_TypeL.Items[this.cob_TypeL.SelectedIndex].Name + "_" + this.cob_SlopeL.Tag;
            int index = hltpList.IndexOf(hltp);
            string peqType = EqhltpList[index];
            dm.LpList[_chn].Hlpf.Type = (byte)index;
            SetHlpType("L");
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshHlp();
        }
        /// <summary>设置高低通滤波类型</summary>
        private void SetHlpType(string HorL)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // An empty string from FindOtherChannel means there is no linked channel, and the copy
            // step is skipped.
            string other = AppCommon.FindOtherChannel(this._chn);
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            if (HorL == "H")
            {
                // Sends this channel's high-pass block with ParamSet, using the Type already
                // stored in DevMess.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && other != "")
                {
                    // Only Type and Bypass are copied to the linked channel; its cutoff frequency
                    // is left unchanged. The block is then sent and Frm005 is told to show it.
                    dm.HpList[other].Hlpf.Type = dm.HpList[_chn].Hlpf.Type;
                    dm.HpList[other].Hlpf.Bypass = dm.HpList[_chn].Hlpf.Bypass;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpList[other], (ushort)FunCodes_Pro.ParamSet, false);
                    frm005.SetOtherHlp(HorL, other);
                }
            }
            else
            {
                // Low-pass branch, with the same send-then-copy order on LpList.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && other != "")
                {
                    dm.LpList[other].Hlpf.Type = dm.LpList[_chn].Hlpf.Type;
                    dm.LpList[other].Hlpf.Bypass = dm.LpList[_chn].Hlpf.Bypass;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpList[other], (ushort)FunCodes_Pro.ParamSet, false);
                    frm005.SetOtherHlp(HorL, other);
                }
            }
            // Frm005 redraws its crossover view after either branch.
            frm005.RefreshHlp();
        }
        /// <summary>选择高通滤波斜率</summary>
        private void cob_SlopeH_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Tag is updated from Text first, because the key on the next line is built from Tag.
            this.cob_SlopeH.Tag = this.cob_SlopeH.Text;
            string hltp = this.cob_TypeH.Items[this.cob_TypeH.SelectedIndex].Name + "_" + this.cob_SlopeH.Tag;
            // The new slope's index in hltpList is stored as Type and sent through SetHlpType.
            int index = hltpList.IndexOf(hltp);
            string peqType = EqhltpList[index];
            dm.HpList[_chn].Hlpf.Type = (byte)index;
            SetHlpType("H");
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshHlp();
        }
        /// <summary>选择低通滤波斜率</summary>
        private void cob_SlopeL_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Low-pass counterpart: Tag takes the chosen slope before the key is rebuilt.
            this.cob_SlopeL.Tag = this.cob_SlopeL.Text;
            string hltp = this.cob_TypeL.Items[this.cob_TypeL.SelectedIndex].Name + "_" + this.cob_SlopeL.Tag;
            int index = hltpList.IndexOf(hltp);
            string peqType = EqhltpList[index];
            // The stored Type byte is the key's position in hltpList, then sent through
            // SetHlpType.
            dm.LpList[_chn].Hlpf.Type = (byte)index;
            SetHlpType("L");
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshHlp();
        }
        /// <summary>高通输值改变</summary>
        private void txt_Hfc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            //driver设备最低只能设置1000
            DataRow[] ols = AppCommon.OutSetDt.Select("chn='" + this._chn + "'");
            byte spk = Convert.ToByte(ols[0]["spk"]);
            // The spk value 4 raises the high-pass floor to 1000.
            if (spk == 4)
            {
                if (this.txt_Hfc.Value < 1000)
                    this.txt_Hfc.Value = 1000;
            }
            // The high-pass cutoff may not exceed the low-pass cutoff. For example, with low-pass
            // at 5000 an entry of 8000 is pulled back to 5000. This check runs after the 1000
            // floor, so when low-pass is below 1000 the low-pass value decides.
            if (Convert.ToUInt32(this.txt_Hfc.Value) > dm.LpList[this._chn].Hlpf.Fc)
                this.txt_Hfc.Value = dm.LpList[this._chn].Hlpf.Fc;
            dm.HpList[this._chn].Hlpf.Fc = Convert.ToUInt32(this.txt_Hfc.Value);
            // High-pass at exactly 20 Hz, the box's minimum, is stored as bypassed; any other
            // value turns it on.
            dm.HpList[this._chn].Hlpf.Bypass = dm.HpList[this._chn].Hlpf.Fc == 20 ? (byte)1 : (byte)0;
            SetHlpFc("H");
        }
        /// <summary>低通输值改变</summary>
        private void txt_Lfc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The low-pass cutoff may not go below the high-pass cutoff; for example, with
            // high-pass at 300 an entry of 100 becomes 300.
            if (Convert.ToUInt32(this.txt_Lfc.Value) < dm.HpList[this._chn].Hlpf.Fc)
                this.txt_Lfc.Value = dm.HpList[this._chn].Hlpf.Fc;
            dm.LpList[this._chn].Hlpf.Fc = Convert.ToUInt32(this.txt_Lfc.Value);
            // Low-pass at exactly 22000 Hz, the box's maximum, is stored as bypassed.
            dm.LpList[this._chn].Hlpf.Bypass = dm.LpList[this._chn].Hlpf.Fc == 22000U ? (byte)1 : (byte)0;
            SetHlpFc("L");
        }
        /// <summary>发送数据</summary>
        private void SetHlpFc(string HorL)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            // Looks up the linked channel; an empty string means there is none.
            string other = AppCommon.FindOtherChannel(this._chn);
            if (HorL == "H")
            {
                // Sends this channel's high-pass block with ParamSet, using the Fc already stored
                // in DevMess.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpList[this._chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && other != "")
                {
                    // Only Fc is copied to the linked channel, and its Bypass is recomputed with
                    // the same 20 Hz rule; Type is not copied here.
                    dm.HpList[other].Hlpf.Fc = dm.HpList[this._chn].Hlpf.Fc;
                    dm.HpList[other].Hlpf.Bypass = dm.HpList[other].Hlpf.Fc == 20 ? (byte)1 : (byte)0;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpList[other], (ushort)FunCodes_Pro.ParamSet, false);
                    frm005.SetOtherHlp(HorL, other);
                }
            }
            else
            {
                // Low-pass branch: sends this channel's block, then copies Fc to the linked
                // channel.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpList[this._chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && other != "")
                {
                    dm.LpList[other].Hlpf.Fc = dm.LpList[this._chn].Hlpf.Fc;
                    // The linked low-pass block is bypassed only at 22000, matching the rule in
                    // txt_Lfc_ValueChanged.
                    dm.LpList[other].Hlpf.Bypass = dm.LpList[other].Hlpf.Fc == 22000 ? (byte)1 : (byte)0;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpList[other], (ushort)FunCodes_Pro.ParamSet, false);
                    frm005.SetOtherHlp(HorL, other);
                }
            }
            frm005.RefreshHlp();
        }
        #endregion
        #region 设置编辑区域被选中的Eq
        /// <summary>选中Eqc</summary>
        public void SetEqcActivity(int index)
        {
            // Called from outside to highlight one band. Only the control whose parsed N equals
            // index is made active, and an index with no matching control leaves all bands
            // inactive.
            foreach (Control ctrl in this.pnl_Eqc.Controls)
            {
                if (ctrl is EqControl)
                {
                    EqControl ec = ctrl as EqControl;
                    int tm = int.Parse(ec.Name.Replace("eq_", ""));
                    ec.Activity = tm == index ? true : false;
                }
            }
        }

        /// <summary>选中Eqc值改变</summary>
        public void SetEqcValue(int index)
        {
            // Reloads Fc, Q and Gain for one band from DevMess; Bypass is not touched here.
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eq = this.pnl_Eqc.Controls["eq_" + index] as EqControl;
            if (eq == null) return;
            eq.Fc = dm.PeqList[this._chn][index].Peq.Fc;
            eq.Q = dm.PeqList[this._chn][index].Peq.Q;
            eq.Gain = dm.PeqList[this._chn][index].Peq.Gain;
        }
        /// <summary>编辑区域被选中鼠标单击</summary>
        private void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            EqControl ec = sender as EqControl;
            // The band index comes from the control's "eq_N" name.
            int index = int.Parse(ec.Name.Replace("eq_", ""));
            //将所有设置为取消激活，将鼠标单击的编辑区域设置为激活。
            foreach (Control ctrl in this.pnl_Eqc.Controls)
            {
                if (ctrl is EqControl)
                {
                    EqControl tm = ctrl as EqControl;
                    tm.Activity = tm.Name == ec.Name ? true : false;
                }
            }
            // After highlighting locally, Frm005 is told which band is selected so both views
            // agree.
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            //设置其他窗体被选进来的Eq
            frm005.SetEqSelect("Eq", index);
        }
        /// <summary>编辑区域bar鼠标抬起</summary>
        private void eqc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the bar sends this band at once, and the linked channel's too, so the
            // pending timer send is stopped first to avoid sending the same band again.
            tm_Send.Enabled = false;
            EqControl ec = sender as EqControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(ec.Name.Replace("eq_", ""));
            // The control's values are copied into DevMess first, because SendBand builds its
            // frames from DevMess and not from the control.
            dm.PeqList[_chn][index].Peq.Gain = ec.Gain;
            dm.PeqList[_chn][index].Peq.Bypass = ec.Bypass;
            dm.PeqList[_chn][index].Peq.Fc = ec.Fc;
            dm.PeqList[_chn][index].Peq.Q = ec.Q;
            SendBand(index);
        }
        /// <summary>编辑区域值改变</summary>
        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl ec = sender as EqControl;
            int index = int.Parse(ec.Name.Replace("eq_", ""));
            // DevMess is updated on every change, so Frm005 and the linked channel always see the
            // latest values even before anything is sent.
            dm.PeqList[_chn][index].Peq.Gain = ec.Gain;
            dm.PeqList[_chn][index].Peq.Bypass = ec.Bypass;
            dm.PeqList[_chn][index].Peq.Fc = ec.Fc;
            dm.PeqList[_chn][index].Peq.Q = ec.Q;
            //更新Frm005跟Eq相关的界面值
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshEq(index);
            string other = AppCommon.FindOtherChannel(this._chn);
            if (AppCommon.LrLink && other != "")
            {
                // The linked channel gets a clone, not the same Peq object, so its band keeps its
                // own instance.
                dm.PeqList[other][index].Peq = (Peq)dm.PeqList[_chn][index].Peq.Clone();
                frm005.SetOtherEq(index, other);
            }
            //频繁更改指针的处理
            this.tm_Send.EqIndex = index;
            tm_Send.Enabled = true;
        }
        /// <summary>编辑区域Bypass按钮单击</summary>
        private void eqc_BypassButtonClick(object sender, EventArgs e)
        {
            EqControl ec = sender as EqControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(ec.Name.Replace("eq_", ""));
            dm.PeqList[_chn][index].Peq.Gain = ec.Gain;
            dm.PeqList[_chn][index].Peq.Bypass = ec.Bypass;
            dm.PeqList[_chn][index].Peq.Fc = ec.Fc;
            dm.PeqList[_chn][index].Peq.Q = ec.Q;
            //更新Frm005跟Eq相关的界面值
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm005.RefreshEq(index);
            // A bypass click is sent at once with ProjectSet, without going through the timer.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[this._chn][index], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
            string other = AppCommon.FindOtherChannel(this._chn);
            if (AppCommon.LrLink && other != "")
            {
                dm.PeqList[other][index].Peq = (Peq)dm.PeqList[_chn][index].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[other][index], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
                frm005.SetOtherEq(index, other);
            }
            // Recomputes the page bypass flag: it stays true only if every band has Bypass 1, and
            // the loop stops at the first active band.
            bool isbypass = true;
            for (int i = 0; i < dm.PeqList[this._chn].Length; i++)
            {
                if (dm.PeqList[this._chn][i].Peq.Bypass == 0)
                {
                    isbypass = false;
                    break;
                }
            }
            this._eqBypass = isbypass;
        }
        /// <summary>编辑区域获取焦点</summary>
        private void eqc_GotFocus(object sender, EventArgs e)
        {
            // Same highlight as a mouse click, but Frm005 is not notified here.
            EqControl ec = sender as EqControl;
            //将所有设置为取消激活，将鼠标单击的编辑区域设置为激活。
            foreach (Control ctrl in this.pnl_Eqc.Controls)
            {
                if (ctrl is EqControl)
                {
                    EqControl tm = ctrl as EqControl;
                    tm.Activity = tm.Name == ec.Name ? true : false;
                }
            }
        }
        /// <summary>极端发送当前变更的数据</summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Sends the stored band, then disables the timer, so each enable produces one send.
            SendBand(tm_Send.EqIndex);
            tm_Send.Enabled = false;
        }
        /// <summary>Sends the band of this channel, and of the linked channel when left/right link is on.</summary>
        private void SendBand(int index)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[this._chn][index], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
            string other = AppCommon.FindOtherChannel(this._chn);
            if (AppCommon.LrLink && other != "")
            {
                // The linked band is replaced with a clone before its frame is built, so the frame
                // carries this channel's values.
                dm.PeqList[other][index].Peq = (Peq)dm.PeqList[_chn][index].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[other][index], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
            }
        }
        #endregion

        #region 全平按钮
        /// <summary>重置EQ为Flat状态</summary>
        private void btn_Flat_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes to the M0006 question cancels the reset.
            if (AppCommon.ShowYesNoQuestion("M0006") != System.Windows.Forms.DialogResult.Yes) return;
            ResetEq();
        }
        #endregion
        #region Bypass控制
        /// <summary>旁路控制EQ</summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            // Flips the page flag, and then every band is forced to match it. For example, with 3
            // of 10 bands active and the flag false, one click sets the flag true and all ten
            // bands get Bypass 1.
            this._eqBypass = !this._eqBypass;
            for (int i = 0; i < dm.PeqList[this._chn].Length; i++)
            {
                dm.PeqList[this._chn][i].Peq.Bypass = _eqBypass ? (byte)1 : (byte)0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[this._chn][i], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
                if (AppCommon.LrLink)
                {
                    // When LrLink is on, the linked channel takes only each band's Bypass value,
                    // and that band is sent too.
                    string other = AppCommon.FindOtherChannel(this._chn);
                    if (other != "")
                    {
                        dm.PeqList[other][i].Peq.Bypass = dm.PeqList[this._chn][i].Peq.Bypass;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[other][i], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
                        frm005.SetOtherEq(i, other);
                    }
                }
                // Frm005 is refreshed per band, and a band with no control on this page is skipped
                // after DevMess and the device are updated.
                frm005.RefreshEq(i);
                EqControl eq = this.pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (eq == null) continue;
                eq.Bypass = dm.PeqList[this._chn][i].Peq.Bypass;
            }
            // Green with the C0023 text marks the bypassed state; otherwise C0022 is shown on the
            // page background colour.
            this.btn_BypassEq.BaseColor = _eqBypass ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }

        /// <summary>PEQ模式按钮事件</summary>
        private void btn_Peq_Click(object sender, EventArgs e)
        {
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            // Leaving PEQ mode needs confirmation and resets every band to the table defaults;
            // returning to PEQ changes no band values.
            if (_isPeq == true)
            {
                if (AppCommon.ShowYesNoQuestion("M0006") != System.Windows.Forms.DialogResult.Yes) return;
                this._isPeq = false;
                ResetEq();
                this.btn_Peq.Text = AppCommon.GetText("C0019");
            }
            else
            {
                this._isPeq = true;
                this.btn_Peq.Text = AppCommon.GetText("C0018");
            }
            // Green marks PEQ mode, and the same mode is pushed to Frm005 and to every band
            // control.
            this.btn_Peq.BaseColor = _isPeq ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(39, 52, 68);
            //更新Frm005PEQ页上的数据
            frm005.SetEqMode(this._isPeq);
            //更新界面编辑界面
            foreach (Control ctrl in this.pnl_Eqc.Controls)
            {
                if (ctrl is EqControl)
                {
                    EqControl ec = ctrl as EqControl;
                    ec.Peq = _isPeq;
                }
            }
        }

        /// <summary>
        /// On hover the button shows the label of the mode a click would switch to; MouseLeave puts
        /// back the label of the current mode.
        /// </summary>
        private void btn_Peq_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Peq.Text = _isPeq ? AppCommon.GetText("C0019") : AppCommon.GetText("C0018");
        }

        private void btn_Peq_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Peq.Text = _isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
        }
        #endregion

        /// <summary>重置EQ</summary>
        private void ResetEq()
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] frow = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            // The default Fc list is comma-separated, and band i takes entry i, so the list needs
            // at least as many entries as the channel has bands.
            string[] freList = frow[0]["defvalue"].ToString().Split(',');
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string sel = "module='PEQ' and chntype='Out'";//控制EQ的选择条件
            DataRow[] frow2 = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string[] freList2 = frow2[0]["defvalue"].ToString().Split(',');
            Frm005 frm005 = AppCommon.OpenForm["Frm005"] as Frm005;
            // Each band gets the per-band default Fc and the single default Bypass, Gain, Q and
            // Type from the table. It is then sent, copied to the linked channel, and shown.
            for (int i = 0; i < dm.PeqList[this._chn].Length; i++)
            {
                DataRow[] rows3 = dt.Select(sel + " and parmname='Bypass'");
                dm.PeqList[this._chn][i].Peq.Bypass = Convert.ToByte(rows3[0]["defvalue"].ToString());
                dm.PeqList[this._chn][i].Peq.Fc = Convert.ToUInt32(freList2[i]);
                DataRow[] rows = dt.Select(sel + " and parmname='Gain'");
                dm.PeqList[this._chn][i].Peq.Gain = float.Parse(rows[0]["defvalue"].ToString());
                DataRow[] rows2 = dt.Select(sel + " and parmname='Q'");
                dm.PeqList[this._chn][i].Peq.Q = float.Parse(rows2[0]["defvalue"].ToString());
                DataRow[] rows4 = dt.Select(sel + " and parmname='Type'");
                dm.PeqList[this._chn][i].Peq.Type = Convert.ToByte(rows4[0]["defvalue"].ToString());
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[this._chn][i], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
                if (AppCommon.LrLink)
                {
                    string other = AppCommon.FindOtherChannel(this._chn);
                    if (other != "")
                    {
                        // The linked channel takes a clone of the whole reset band, not just the
                        // changed fields.
                        dm.PeqList[other][i].Peq = (Peq)dm.PeqList[this._chn][i].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[other][i], (ushort)FunCodes_Pro.ProjectSet, false);//Peq控制指令
                        frm005.SetOtherEq(i, other);
                    }
                }
                frm005.RefreshEq(i);
                EqControl eq = this.pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (eq == null) continue;
                eq.Gain = dm.PeqList[this._chn][i].Peq.Gain;
                eq.Fc = dm.PeqList[this._chn][i].Peq.Fc;
                eq.Q = dm.PeqList[this._chn][i].Peq.Q;
                eq.Bypass = dm.PeqList[this._chn][i].Peq.Bypass;
            }
            // After a reset the page is marked as not bypassed and the button is redrawn to match.
            this._eqBypass = false;
            this.btn_BypassEq.BaseColor = _eqBypass ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(39, 52, 68);
            this.btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }
        #region 语言切换设置
        /// <summary>设置多语言</summary>
        public void SetLanguage()
        {
            // Generic text replacement runs first; the two state-dependent button labels are then
            // set again, because they depend on _isPeq and _eqBypass.
            AppCommon.SetText(this);
            this.btn_Peq.Text = _isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
            this.btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
            //滤波器类型替换
            string language = AppCommon.GetText("C0032");
            string[] languangeList = language.Split(',');
            foreach (var type in this.cob_TypeH.Items)
            {
                foreach (string line in languangeList)
                {
                    if (line.Contains(type.Name))
                    {
                        type.Text = line.Split('|')[1];
                        // Only the display text changes; Value keeps the family key, so
                        // SelectedValue comparisons elsewhere still work. The selected item's
                        // shown text is updated directly.
                        if (this.cob_TypeH.SelectedValue.ToString() == type.Name) this.cob_TypeH.Text = type.Text;
                        break;
                    }
                }
            }
            foreach (var type in this.cob_TypeL.Items)
            {
                foreach (string line in languangeList)
                {
                    if (line.Contains(type.Name))
                    {
                        type.Text = line.Split('|')[1];
                        // Same renaming for the low-pass type combo; SelectedValue is compared
                        // with Name, so the selection is not changed.
                        if (this.cob_TypeL.SelectedValue.ToString() == type.Name) this.cob_TypeL.Text = type.Text;
                        break;
                    }
                }
            }
        }
        #endregion

        #region 解决UI闪烁问题(请不要删除该代码)
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and all its
                // child controls with double buffering.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }
        #endregion
    }
}
