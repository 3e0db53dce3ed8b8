/*
 * Edits the crossover filters (high-pass and low-pass type, slope and frequency) and the 25-band
 * parametric EQ of one output channel, chosen by _chn, for the device in CSysMess.CurDevRow. Each
 * user change is first written into the DevMess device state and then sent with
 * FrameBuild.BuildFrame using order 0x05. When AppCommon.LrLink is on and
 * AppCommon.FindOtherChannel names a partner, the same values are copied to the partner and sent
 * as a second frame. Frm005, taken from AppCommon.OpenForm, is kept in step through its
 * RefreshHlp, RefreshEq, SetOtherHlp and SetOtherEq calls. InitilFrom must run before RefreshForm,
 * because it builds hltpList and the per-family slope lists from the device's defdt table, and
 * RefreshHlp indexes hltpList with the stored Type byte. EQ drags are sent through the tm_Send
 * timer, while bar release, bypass, reset and flat actions send at once.
 */
namespace AppClient
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Timers;
    using System.Windows.Forms;
    using AppControl;
    using DevOperate;

    /// <summary>
    /// 输出页面2
    /// </summary>
    public class Frm002 : BaseForm, IForm, IChnForm, ILangForm
    {
        /// <summary>
        /// 高低音列表
        /// </summary>
        private Dictionary<byte, string> HlpType = new Dictionary<byte, string>();

        /// <summary>
        /// 分频方式列表
        /// </summary>
        private List<string> hltpList = new List<string>();

        /// <summary>
        /// 分频方式列表
        /// </summary>
        private List<string> bwList = new List<string>();

        /// <summary>
        /// 分频方式列表
        /// </summary>
        private List<string> lwList = new List<string>();

        /// <summary>
        /// 分频方式列表
        /// </summary>
        private List<string> bsList = new List<string>();

        /// <summary>
        /// 分频方式列表
        /// </summary>
        private List<string> EqhltpList = new List<string>();

        /// <summary>
        /// EQBypass
        /// </summary>
        private bool _eqBypass = true;

        /// <summary>
        /// 是否为Peq模式
        /// </summary>
        private bool _isPeq = true;

        /// <summary>
        /// 通道名
        /// </summary>
        private string _chn = "Out0";


        /// <summary>
        /// 通道名
        /// </summary>
        public string Channel
        {
            get { return _chn; }
            set
            {
                // The value is used as the key into every per-channel list of the device state,
                // such as PeqList, HpfList, LpfList and OutModeList, so it must name a channel
                // that those lists contain.
                _chn = value;
                // Changing the channel reloads the filter and EQ controls from that channel's
                // stored data.
                RefreshForm();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public Frm002()
        {
            // The designer creates the band controls, combo boxes and timer first, so the loops
            // below can attach handlers and set item values.
            InitializeComponent();
            EqControl _eqc;
            //添加点击Eq控制器显示的都雷诶
            foreach (Control item in pnl_Eqc.Controls)
            {
                // Only EqControl children are wired up. The labels and any other controls in the
                // panel are passed over.
                if (!(item is EqControl))
                {
                    continue;
                }
                _eqc = item as EqControl;
                // Every band control reports focus, value drags, mouse presses, bar release and
                // its own bypass button to this form. Each handler finds the band number from the
                // control name.
                _eqc.GotFocus += eqc_GotFocus;
                _eqc.ValueChanged += eqc_ValueChanged;
                _eqc.MouseDown += eqc_MouseDown;
                _eqc.BarMouseUp += eqc_BarMouseUp;
                _eqc.BypassButtonClick += eqc_BypassButtonClick;
            }
            // The count comes from cob_TypeH, and cob_TypeL is indexed with the same i, so both
            // boxes must hold the same number of items. The designer gives each of them the same
            // three families.
            for (int i = 0; i < cob_TypeH.Items.Count; i++)
            {
                // Value is set to the untranslated Name, so SelectedValue stays the family key
                // while SetLanguage changes only the shown Text.
                cob_TypeH.Items[i].Value = cob_TypeH.Items[i].Name;
                cob_TypeL.Items[i].Value = cob_TypeL.Items[i].Name;
            }
            // Both boxes start on the first family until RefreshHlp selects the stored type of the
            // channel.
            cob_TypeH.SelectedIndex = 0;
            cob_TypeL.SelectedIndex = 0;
            // Frequencies are shown as whole hertz, which overrides the one decimal place set in
            // the designer.
            txt_Hfc.Places = 0;
            txt_Lfc.Places = 0;
            // The timer drives the delayed EQ send that the band value-change handler starts.
            this.tm_Send.Elapsed += tm_Send_Elapsed;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitilFrom()
        {
            // Without a current device row there is no defdt table to read, so the slope lists
            // keep whatever they held before.
            if (null == CSysMess.CurDevRow)
                return;
            // Every fresh load starts on the first output channel.
            _chn = "Out0";
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // defdt holds the per-device parameter defaults, selected by module, channel type and
            // parameter name. ResetEq reads the PEQ defaults from the same table.
            DataTable defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            // The slope lists are added to below and InitilFrom runs on each load, so they are
            // emptied first. hltpList and EqhltpList are replaced by new lists further down.
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            // The fixedval text has the form "Family_Slope,...|...,...". The part before '|' lists
            // the crossover types; the part after lists the matching EQ-side names in the same
            // order. Newlines are stripped first so they do not end up inside the last item.
            DataRow[] dr = defDt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // Only dr[0] is read, so the defaults need at least one row for the output HPF Type.
            string hpfval = dr[0]["fixedval"].ToString().Replace("\n", ""); //分频网络的当前值
            string[] hpfArr1 = hpfval.Split('|');//分为分频和EQ
            string[] hpfArr2 = hpfArr1[0].Split(',');//分频数据
            // A crossover Type byte on the device is an index into this list, so the list order
            // must match the device numbering. For example, Type 3 means hltpList[3].
            hltpList = hpfArr2.ToList();//分频数据转List
            // This list runs parallel to hltpList, and the slope and type handlers index it with
            // the same position. It needs at least as many entries as hltpList.
            EqhltpList = hpfArr1[1].Split(',').ToList();//EQ分频数据转List
            // For example, an entry "Linkwitz_24dB/Oct" adds "24dB/Oct" to lwList. Each slope list
            // keeps the order in which its entries appear in hltpList.
            foreach (var item in hpfArr2)
            {
                string _item = item;
                // Each entry splits into a family name and a slope text, such as "ButterWorth" and
                // "24dB/Oct". Entries from any other family are left out of every slope list.
                string[] _item2 = _item.Split('_');//按照_区分成两部分

                // Matching is exact and case-sensitive. These family names must equal the Name
                // values of the type combo items, because the handlers rebuild the hltpList key
                // from those names.
                if (_item2[0].Equals("ButterWorth"))
                {
                    bwList.Add(_item2[1]);
                }
                else if (_item2[0].Equals("Bessel"))
                {
                    bsList.Add(_item2[1]);
                }
                else if (_item2[0].Equals("Linkwitz"))
                {
                    lwList.Add(_item2[1]);
                }
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshForm()
        {
            // The crossover controls are filled before the EQ bands. Both read the channel
            // currently held in _chn.
            RefreshHlp();
            RefreshEq();
            // _isPeq is kept across channel changes, since nothing in the refresh resets it. The
            // button text follows that saved mode.
            btn_Peq.Text = _isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
        }

        /// <summary>
        ///刷新Eq
        /// </summary>
        private void RefreshEq()
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            // Starts true and stays true only if no band is active. With zero bands it stays true.
            _eqBypass = true; //是否全部Bypass
            // The band count comes from the channel's stored PEQ array, not from the 25 controls
            // placed on the panel.
            for (int i = 0; i < DMess.PeqList[_chn].Length; i++)
            {
                // A band with no matching control is skipped entirely, so its bypass flag plays no
                // part in _eqBypass.
                EqControl _eqc = pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (null == _eqc)
                {
                    continue;
                }
                // Values flow from the device state into the control here, the opposite direction
                // to the band event handlers.
                _eqc.Gain = DMess.PeqList[_chn][i].Peq.Gain;
                _eqc.Fc = DMess.PeqList[_chn][i].Peq.Fc;
                _eqc.Q = DMess.PeqList[_chn][i].Peq.Q;
                _eqc.Bypass = DMess.PeqList[_chn][i].Peq.Bypass;
                //如果有false则改为false
                if (DMess.PeqList[_chn][i].Peq.Bypass == 0)
                    _eqBypass = false;
            }
            // Green marks a fully bypassed EQ. Any other state uses the normal background colour.
            btn_BypassEq.BaseColor = _eqBypass ? Color.Green : Color.FromArgb(39, 52, 68);
            // C0023 and C0022 are the two texts of this button. SetLanguage, btn_Bypass_Click and
            // ResetEq pick between them with the same rule.
            btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }

        /// <summary>
        /// 刷新高低通频率
        /// </summary>
        public void RefreshHlpHz()
        {
            // It is public, so the frequency boxes can be updated without rebuilding the type and
            // slope boxes.
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            // The designer limits both boxes to 20 through 22000 Hz, and the constructor shows the
            // values as whole hertz.
            txt_Hfc.Value = DMess.HpfList[_chn].Hlpf.Fc;
            txt_Lfc.Value = DMess.LpfList[_chn].Hlpf.Fc;

        }

        /// <summary>
        /// 刷新高低通
        /// </summary>
        private void RefreshHlp()
        {
            // The proid decides which slope choices are offered.
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);//功放版本
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            //高通下拉框赋值
            string _str = hltpList[DMess.HpfList[_chn].Hlpf.Type];
            // For example, if the stored Type is 3 and hltpList[3] is "Bessel_12dB/Oct", the split
            // gives "Bessel" for the type box and "12dB/Oct" for the slope box.
            string[] _arr = _str.Split('_');//按照_区分成两部分

            // Selecting by value works because the constructor set each item's Value to its
            // untranslated family Name.
            cob_TypeH.SelectedValue = _arr[0];
            // A family outside the three branches below leaves this list empty, and the slope box
            // then gets no items.
            List<string> AddList = new List<string>();//追加的下拉框数据
            if (cob_TypeH.SelectedValue.ToString() == "ButterWorth")
            {
                AddList = bwList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Bessel")
            {
                AddList = bsList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Linkwitz")
            {
                AddList = lwList;
            }
            // The slope box is rebuilt from scratch each time, so no slope from the previously
            // shown family stays listed.
            cob_SlopeH.Items.Clear();
            // For proid 0xff4a0201 every slope of the family is offered. For other devices, 36 and
            // 48 dB/Oct are offered only when the channel's output speaker mode is 0x08.
            if (proid == 0xff4a0201)
            {
                foreach (var _item in AddList)
                {
                    string _item2 = _item;
                    Item item = new Item();//声明新的Item
                    item.Text = _item2;//赋值Text
                    cob_SlopeH.Items.Add(item);
                }
            }
            else
            {
                foreach (var _item in AddList)
                {
                    string _item2 = _item;
                    // Here the speaker mode comes from OutModeList in the device state. The type
                    // handlers read it from the spk column of AppCommon.OutSetDt instead.
                    if (DMess.OutModeList[_chn].OutputMode.Speaker != 0x08 && (_item2.Contains("36") || _item2.Contains("48")) && proid != 0xff4a0201)
                    {
                        continue;
                    }
                    Item item = new Item();//声明新的Item
                    item.Text = _item2;//赋值Text
                    cob_SlopeH.Items.Add(item);
                }
            }
            // Tag is set together with Text, so later type changes know which slope to keep.
            cob_SlopeH.Text = _arr[1];
            cob_SlopeH.Tag = _arr[1];


            //低通下拉框赋值
            _str = hltpList[DMess.LpfList[_chn].Hlpf.Type];
            // The low-pass side repeats the same steps with LpfList, cob_TypeL and cob_SlopeL,
            // reusing AddList, which each branch below reassigns.
            _arr = _str.Split('_');//按照_区分成两部分

            cob_TypeL.SelectedValue = _arr[0];

            if (cob_TypeL.SelectedValue.ToString() == "ButterWorth")
            {
                AddList = bwList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Bessel")
            {
                AddList = bsList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Linkwitz")
            {
                AddList = lwList;
            }
            cob_SlopeL.Items.Clear();

            if (proid == 0xff4a0201)
            {
                foreach (var _item in AddList)
                {
                    string _item2 = _item;
                    Item item = new Item();//声明新的Item
                    item.Text = _item2;//赋值Text
                    cob_SlopeL.Items.Add(item);
                }
            }
            else
            {
                foreach (var _item in AddList)
                {
                    string _item2 = _item;
                    if (DMess.OutModeList[_chn].OutputMode.Speaker != 0x08 && (_item2.Contains("36") || _item2.Contains("48")) && proid != 0xff4a0201)
                    {
                        continue;
                    }
                    Item item = new Item();//声明新的Item
                    item.Text = _item2;//赋值Text
                    cob_SlopeL.Items.Add(item);
                }
            }

            cob_SlopeL.Text = _arr[1];
            cob_SlopeL.Tag = _arr[1];

            //刷新Hz值
            RefreshHlpHz();
        }

        /// <summary>
        /// 高通更新分频方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cob_TypeH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The slope choices are worked out for the family that has just been selected.
            List<string> AddList = new List<string>();//追加的下拉框数据
            if (cob_TypeH.SelectedValue.ToString() == "ButterWorth")
            {
                AddList = bwList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Bessel")
            {
                AddList = bsList;
            }
            else if (cob_TypeH.SelectedValue.ToString() == "Linkwitz")
            {
                AddList = lwList;
            }

            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            cob_SlopeH.Items.Clear();
            // proid and the channel's speaker mode together decide whether the steep slopes are
            // shown.
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);//功放版本

            // The output settings table must hold a row for this channel, since only dr[0] is
            // read.
            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + _chn + "'");//查找输出通道
            byte speaker = Convert.ToByte(dr[0]["spk"]);//功放模式
            foreach (var _item in AddList)
            {
                string _item2 = _item;
                // Slopes containing "36" or "48" are listed only when the speaker mode is 0x08 or
                // the device proid is 0xff4a0201. The same rule applies in RefreshHlp and in both
                // type handlers.
                if (speaker != 0x08 && (_item2.Contains("36") || _item2.Contains("48")) && proid != 0xff4a0201)
                {
                    continue;
                }
                Item item = new Item();//声明新的Item
                item.Text = _item2;//赋值Text
                cob_SlopeH.Items.Add(item);

            }

            // Tag keeps the slope last chosen, so changing the filter family keeps the same slope
            // when the new family offers it. Otherwise the family's first slope is used, which
            // needs a non-empty list.
            int index = AddList.IndexOf(cob_SlopeH.Tag.ToString());

            // The lookup uses AddList, the complete family list, and not the filtered items just
            // added to the box.
            cob_SlopeH.Text = (index >= 0 ? AddList[index] : AddList[0]);
            cob_SlopeH.Tag = (index >= 0 ? AddList[index] : AddList[0]);

            //Type位0~9,且与真实的Index相等

            string hpfScal = cob_TypeH.Items[cob_TypeH.SelectedIndex].Name + "_" + cob_SlopeH.Tag.ToString();

            // IndexOf returns -1 when no entry matches this family and slope. The lines that
            // follow depend on a match.
            int hltpIndex = this.hltpList.IndexOf(hpfScal);

            string eqHpfScal = EqhltpList[hltpIndex];

            // The list index is stored as the Type byte. This relies on hltpList having no more
            // than 256 entries and on its order matching the device.
            DMess.HpfList[_chn].Hlpf.Type = (byte)hltpIndex;
            // SetHlpType sends this channel's high-pass frame and, when linked, copies the type to
            // the partner.
            SetHlpType("H");
            // Frm005 must be registered in AppCommon.OpenForm, because its RefreshHlp is called
            // directly on the result.
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshHlp();
        }

        /// <summary>
        /// 低通更新分频方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cob_TypeL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the high-pass handler, working on cob_TypeL, cob_SlopeL and LpfList.
            List<string> AddList = new List<string>();//追加的下拉框数据
            if (cob_TypeL.SelectedValue.ToString() == "ButterWorth")
            {
                AddList = bwList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Bessel")
            {
                AddList = bsList;
            }
            else if (cob_TypeL.SelectedValue.ToString() == "Linkwitz")
            {
                AddList = lwList;
            }
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            cob_SlopeL.Items.Clear();
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);//功放版本

            // As on the high-pass side, the spk column of this channel's OutSetDt row decides
            // whether 36 and 48 dB/Oct are offered.
            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + _chn + "'");//查找输出通道
            byte speaker = Convert.ToByte(dr[0]["spk"]);//功放模式

            foreach (var _item in AddList)
            {
                string _item2 = _item;
                if (speaker != 0x08 && (_item2.Contains("36") || _item2.Contains("48")) && proid != 0xff4a0201)
                {
                    continue;
                }
                Item item = new Item();//声明新的Item
                item.Text = _item2;//赋值Text
                cob_SlopeL.Items.Add(item);

            }

            // Same slope-keeping rule as the high-pass handler: reuse the saved slope if the new
            // family has it, otherwise take the first.
            int index = AddList.IndexOf(cob_SlopeL.Tag.ToString());

            cob_SlopeL.Text = (index >= 0 ? AddList[index] : AddList[0]);
            cob_SlopeL.Tag = (index >= 0 ? AddList[index] : AddList[0]);

            //Type位0~9,且与真实的Index相等

            string hpfScal = cob_TypeL.Items[cob_TypeL.SelectedIndex].Name + "_" + cob_SlopeL.Tag.ToString();

            // The key is built as family Name, an underscore, then slope, for example
            // "Linkwitz_24dB/Oct". It must match an hltpList entry exactly.
            int hltpIndex = this.hltpList.IndexOf(hpfScal);

            string eqHpfScal = EqhltpList[hltpIndex];

            DMess.LpfList[_chn].Hlpf.Type = (byte)hltpIndex;
            SetHlpType("L");
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshHlp();
        }

        /// <summary>
        ///设置分频方式
        /// </summary>
        private void SetHlpType(string HorL)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            //另一个通道
            string _chn1 = AppCommon.FindOtherChannel(_chn);

            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            // "H" selects the high-pass list. Any other value selects the low-pass list.
            if (HorL == "H")
            {
                // Only Type and Bypass are copied to the linked channel. Its frequency stays as it
                // was.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.HpfList[_chn], 0x05);
                // FindOtherChannel gives an empty string when the channel has no partner. In that
                // case only this channel's frame is built.
                if ((AppCommon.LrLink) && _chn1 != "")
                {
                    DMess.HpfList[_chn1].Hlpf.Type = DMess.HpfList[_chn].Hlpf.Type;
                    DMess.HpfList[_chn1].Hlpf.Bypass = DMess.HpfList[_chn].Hlpf.Bypass;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.HpfList[_chn1], 0x05);
                    // SetOtherHlp lets Frm005 show the partner channel's new filter type.
                    _frm.SetOtherHlp(HorL, _chn1);
                }
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.LpfList[_chn], 0x05);
                if ((AppCommon.LrLink) && _chn1 != "")
                {
                    DMess.LpfList[_chn1].Hlpf.Type = DMess.LpfList[_chn].Hlpf.Type;
                    DMess.LpfList[_chn1].Hlpf.Bypass = DMess.LpfList[_chn].Hlpf.Bypass;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.LpfList[_chn1], 0x05);
                    _frm.SetOtherHlp(HorL, _chn1);
                }
            }
            // Frm005 is refreshed in every case, whether or not a partner was changed.
            _frm.RefreshHlp();
        }

        /// <summary>
        /// 添加斜率切换响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cob_SlopeH_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The chosen text is stored in Tag so a later type change can try to keep this slope.
            cob_SlopeH.Tag = cob_SlopeH.Text;

            //Type位0~9,且与真实的Index相等

            string hpfScal = cob_TypeH.Items[cob_TypeH.SelectedIndex].Name + "_" + cob_SlopeH.Tag.ToString();

            // This is the same lookup the type handlers use: the selected family Name plus the
            // chosen slope gives the index that is stored as Type.
            int hltpIndex = this.hltpList.IndexOf(hpfScal);

            string eqHpfScal = EqhltpList[hltpIndex];

            DMess.HpfList[_chn].Hlpf.Type = (byte)hltpIndex;

            SetHlpType("H");
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshHlp();
        }

        /// <summary>
        /// 添加斜率切换响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cob_SlopeL_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The low-pass slope handler follows the high-pass one, with LpfList and
            // SetHlpType("L").
            cob_SlopeL.Tag = cob_SlopeL.Text;

            //Type位0~9,且与真实的Index相等

            string hpfScal = cob_TypeL.Items[cob_TypeL.SelectedIndex].Name + "_" + cob_SlopeL.Tag.ToString();

            int hltpIndex = this.hltpList.IndexOf(hpfScal);

            string eqHpfScal = EqhltpList[hltpIndex];

            DMess.LpfList[_chn].Hlpf.Type = (byte)hltpIndex;

            SetHlpType("L");

            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshHlp();
        }

        /// <summary>
        /// 更改高通频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Hfc_ValueChanged(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The speaker mode is taken from the spk column of the channel's AppCommon.OutSetDt
            // row, and that row must exist.
            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + _chn + "'");//查找输出通道
            byte speaker = Convert.ToByte(dr[0]["spk"]);//功放模式
            // In speaker mode 0x04 the high-pass frequency is held at 1000 Hz or above.
            if (speaker == 0x04)//喇叭+超低音
            {
                if (txt_Hfc.Value < 1000)
                    this.txt_Hfc.Value = 1000;
            }
            // The high-pass frequency may not go above the current low-pass frequency. For
            // example, with the low-pass at 800 Hz, a 1200 Hz entry becomes 800. In mode 0x04 the
            // 1000 Hz floor is applied first, so this upper limit can still pull the value below
            // 1000.
            if (Convert.ToUInt32(this.txt_Hfc.Value) > DMess.LpfList[_chn].Hlpf.Fc)
                this.txt_Hfc.Value = DMess.LpfList[_chn].Hlpf.Fc;
            // Convert.ToUInt32 rounds a fractional box value to the nearest whole number. For
            // example, with the low-pass at 5000 Hz, an entry of 120.4 is stored as 120.
            DMess.HpfList[_chn].Hlpf.Fc = Convert.ToUInt32(this.txt_Hfc.Value);
            // A high-pass at 20 Hz, the lowest value the box allows, is sent as bypassed. Any
            // other frequency turns the filter on.
            DMess.HpfList[_chn].Hlpf.Bypass = (DMess.HpfList[_chn].Hlpf.Fc == 20) ? (byte)0x01 : (byte)0x00;
            // SetHlpFc sends this channel and, when linked, copies the new frequency to the
            // partner.
            SetHlpFc("H");
        }

        /// <summary>
        /// 更改低通频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Lfc_ValueChanged(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The low-pass frequency may not go below the current high-pass frequency, so the two
            // filters never cross.
            if (Convert.ToUInt32(this.txt_Lfc.Value) < DMess.HpfList[_chn].Hlpf.Fc)
                this.txt_Lfc.Value = DMess.HpfList[_chn].Hlpf.Fc;
            // For example, with the high-pass at 300 Hz, an entry of 150 is raised to 300 before
            // it is stored.
            DMess.LpfList[_chn].Hlpf.Fc = Convert.ToUInt32(this.txt_Lfc.Value);
            // A low-pass at 22000 Hz, the highest value the box allows, is sent as bypassed.
            DMess.LpfList[_chn].Hlpf.Bypass = (DMess.LpfList[_chn].Hlpf.Fc == 22000) ? (byte)0x01 : (byte)0x00;

            SetHlpFc("L");
        }

        /// <summary>
        /// 设置频率
        /// </summary>
        /// <param name="HorL"></param>
        private void SetHlpFc(string HorL)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            //另一个通道 
            string _chn1 = AppCommon.FindOtherChannel(_chn);
            if (HorL == "H")
            {
                // The frame for the edited channel is built before the linked channel is changed.
                // With LrLink off, or with no partner channel, only this channel is sent.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.HpfList[_chn], 0x05);
                if ((AppCommon.LrLink) && _chn1 != "")
                {
                    DMess.HpfList[_chn1].Hlpf.Fc = DMess.HpfList[_chn].Hlpf.Fc;
                    // Bypass for the linked channel is worked out again from the copied frequency,
                    // using the same 20 Hz rule.
                    DMess.HpfList[_chn1].Hlpf.Bypass = (DMess.HpfList[_chn1].Hlpf.Fc == 20) ? (byte)0x01 : (byte)0x00;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.HpfList[_chn1], 0x05);
                    _frm.SetOtherHlp(HorL, _chn1);
                }
            }
            else
            {
                // The low-pass branch copies Fc to the partner in the same way and applies the
                // 22000 Hz bypass rule to it.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.LpfList[_chn], 0x05);
                if ((AppCommon.LrLink) && _chn1 != "")
                {
                    DMess.LpfList[_chn1].Hlpf.Fc = DMess.LpfList[_chn].Hlpf.Fc;
                    DMess.LpfList[_chn1].Hlpf.Bypass = (DMess.LpfList[_chn1].Hlpf.Fc == 22000) ? (byte)0x01 : (byte)0x00;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.LpfList[_chn1], 0x05);
                    _frm.SetOtherHlp(HorL, _chn1);
                }
            }
            // Frm005 is refreshed whether or not the partner channel was changed.
            _frm.RefreshHlp();
        }

        /// <summary>
        /// 设置EQ滴造型
        /// </summary>
        /// <param name="index"></param>
        public void SetEqcActivity(int index)
        {
            // Exactly one band, the one whose number equals index, is marked active. An index with
            // no matching control leaves every band inactive.
            EqControl _eqc;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl))
                {
                    continue;
                }
                _eqc = item as EqControl;
                // The band number is taken from the control name "eq_N". Every EqControl in the
                // panel must follow that pattern, or int.Parse throws.
                int i = int.Parse(_eqc.Name.Replace("eq_", ""));
                _eqc.Activity = (i == index ? true : false);
            }
        }

        /// <summary>
        /// 设置Eq控制器状态
        /// </summary>
        /// <param name="index"></param>
        public void SetEqcValue(int index)
        {
            // Only Fc, Q and Gain are pushed to the control. Its bypass state is left as it is.
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Band controls are found by the name "eq_" plus the index. A missing control is
            // skipped, and the stored data is left unchanged.
            EqControl _eqc = pnl_Eqc.Controls["eq_" + index] as EqControl;
            if (null == _eqc) return;
            _eqc.Fc = DMess.PeqList[_chn][index].Peq.Fc;
            _eqc.Q = DMess.PeqList[_chn][index].Peq.Q;
            _eqc.Gain = DMess.PeqList[_chn][index].Peq.Gain;
        }

        #region Eq事件

        /// <summary>
        /// 点击Eq控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed band becomes the only active band, and Frm005 is told to select the same
            // band under "Eq".
            EqControl _eqc = sender as EqControl;
            int index = int.Parse(_eqc.Name.Replace("eq_", ""));//得到当前活跃的EQ
            EqControl _other;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl))
                {
                    continue;
                }
                _other = item as EqControl;
                _other.Activity = (_other.Name == _eqc.Name ? true : false);
            }
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            _frm.SetEqSelect("Eq", index);
        }

        /// <summary>
        /// 更改EQ参数结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void eqc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the bar stops any pending timed send and sends the final values at once.
            // This way the last position always reaches the device.
            tm_Send.Enabled = false;
            EqControl _eqc = sender as EqControl;
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(_eqc.Name.Replace("eq_", ""));//得到当前活跃的EQ

            // All four values are read back from the control, so the stored band matches exactly
            // what was left on screen.
            DMess.PeqList[_chn][index].Peq.Gain = _eqc.Gain;
            DMess.PeqList[_chn][index].Peq.Bypass = _eqc.Bypass;
            DMess.PeqList[_chn][index].Peq.Fc = _eqc.Fc;
            DMess.PeqList[_chn][index].Peq.Q = _eqc.Q;

            // This channel is sent here, and the linked channel too when left/right link is on.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn][index], 0x05);
            string _chn1 = AppCommon.FindOtherChannel(_chn);
            if ((AppCommon.LrLink) && _chn1 != "")
            {
                // The partner gets its own copy from Clone instead of a reference to this
                // channel's Peq object.
                DMess.PeqList[_chn1][index].Peq = (Peq)DMess.PeqList[_chn][index].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn1][index], 0x05);
            }
        }

        /// <summary>
        /// 更改EQ参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            EqControl _eqc = sender as EqControl;
            int index = int.Parse(_eqc.Name.Replace("eq_", ""));//得到当前活跃的EQ

            // The device state is updated on every change even though the send is delayed, so the
            // stored values and Frm005 follow the drag as it happens.
            DMess.PeqList[_chn][index].Peq.Gain = _eqc.Gain;
            DMess.PeqList[_chn][index].Peq.Bypass = _eqc.Bypass;
            DMess.PeqList[_chn][index].Peq.Fc = _eqc.Fc;
            DMess.PeqList[_chn][index].Peq.Q = _eqc.Q;

            //数据处理中存一份新的Eq，保证修改左右声道时，一个声道的修改不会影响另一个
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            // The other page's view of this band is refreshed before the linked channel is copied.
            _frm.RefreshEq(index);
            //另一个通道 左右声道联动
            string _chn1 = AppCommon.FindOtherChannel(_chn);
            if ((AppCommon.LrLink) && _chn1 != "")
            {
                //同样数据复制过来
                DMess.PeqList[_chn1][index].Peq = (Peq)DMess.PeqList[_chn][index].Peq.Clone();
                // SetOtherEq lets Frm005 show the partner band. The partner's frame is built later
                // by the timer handler.
                _frm.SetOtherEq(index, _chn1);
            }

            // While a band is being dragged, the device frame is not sent on every value change.
            // The timer keeps only the last band index and sends it once the 200 ms interval ends.
            // If a different band changes before then, only that later band is sent by the timer.
            tm_Send.EqIndex = index;
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// 点击Bypass更改时的参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void eqc_BypassButtonClick(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl _eqc = sender as EqControl;
            int index = int.Parse(_eqc.Name.Replace("eq_", ""));//得到当前活跃的EQ

            // The whole band is read back from the control, not only the bypass flag, before it is
            // sent.
            DMess.PeqList[_chn][index].Peq.Gain = _eqc.Gain;
            DMess.PeqList[_chn][index].Peq.Bypass = _eqc.Bypass;
            DMess.PeqList[_chn][index].Peq.Fc = _eqc.Fc;
            DMess.PeqList[_chn][index].Peq.Q = _eqc.Q;
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            _frm.RefreshEq(index);

            // Bypass changes are sent at once, not through the timer.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn][index], 0x05);
            //声道联动
            string _chn1 = AppCommon.FindOtherChannel(_chn);
            if ((AppCommon.LrLink) && _chn1 != "")
            {
                //同样数据复制过来
                DMess.PeqList[_chn1][index].Peq = (Peq)DMess.PeqList[_chn][index].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn1][index], 0x05);
                _frm.SetOtherEq(index, _chn1);
            }

            //判断是否全部bypass
            bool _bypass = true;
            // The loop stops at the first active band. With zero bands, _bypass stays true.
            for (int i = 0; i < DMess.PeqList[_chn].Length; i++)
            {
                if (DMess.PeqList[_chn][i].Peq.Bypass == 0)
                {
                    _bypass = false;
                    break;
                }
            }
            // Only the field changes here. The colour and text of btn_BypassEq are set in
            // RefreshEq, btn_Bypass_Click and ResetEq.
            _eqBypass = _bypass;

        }

        /// <summary>
        /// 控件是否激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void eqc_GotFocus(object sender, EventArgs e)
        {
            // Focus marks the band active in the same way as a mouse press, but Frm005 is not
            // told.
            EqControl _eqc = sender as EqControl;
            EqControl _other;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl))
                {
                    continue;
                }
                _other = item as EqControl;
                _other.Activity = (_other.Name == _eqc.Name ? true : false);
            }
        }

        /// <summary>
        /// 发送EQ数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            // SynchronizingObject is this form, so this handler runs on the UI thread and may read
            // the controls and shared data directly.
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            // EqIndex is the last band changed, as set by eqc_ValueChanged. The frame carries the
            // values stored for the current channel at the moment the timer fires.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn][tm_Send.EqIndex], 0x05);
            string _chn1 = AppCommon.FindOtherChannel(_chn);
            if ((AppCommon.LrLink) && _chn1 != "")
            {
                // The partner is copied again at send time, so its frame carries the latest values
                // of the dragged band.
                DMess.PeqList[_chn1][tm_Send.EqIndex].Peq = (Peq)DMess.PeqList[_chn][tm_Send.EqIndex].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn1][tm_Send.EqIndex], 0x05);
            }
            // Disabling the timer makes each start give exactly one send.
            tm_Send.Enabled = false;
        }

        #endregion

        /// <summary>
        /// 还原EQ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Flat_Click(object sender, EventArgs e)
        {
            // ResetEq runs only after the user confirms with Yes.
            if (AppCommon.ShowYesNoQuestion("M0006") != DialogResult.Yes)
                return;
            ResetEq();
        }

        /// <summary>
        /// bypass整个eq
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            // Every band gets the same bypass state, whatever each band was set to before.
            _eqBypass = !_eqBypass;
            // For example, if _eqBypass was false, every band of the channel gets Bypass 1 and its
            // own frame, and the button turns green.
            for (int i = 0; i < DMess.PeqList[_chn].Length; i++)
            {
                DMess.PeqList[_chn][i].Peq.Bypass = _eqBypass ? (byte)0x01 : (byte)0x00;

                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn][i], 0x05);
                // The partner receives only the Bypass value. Its gain, Fc and Q stay as they
                // were.
                if (AppCommon.LrLink) //左右声道联动
                {
                    string _chn1 = AppCommon.FindOtherChannel(_chn);
                    if (_chn1 != "")
                    {
                        DMess.PeqList[_chn1][i].Peq.Bypass = DMess.PeqList[_chn][i].Peq.Bypass;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn1][i], 0x05);
                        _frm.SetOtherEq(i, _chn1);
                    }
                }
                // Frm005 is refreshed band by band, and then the band control on this form, if it
                // exists.
                _frm.RefreshEq(i);
                EqControl _eqc = this.pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (null == _eqc) continue;
                _eqc.Bypass = DMess.PeqList[_chn][i].Peq.Bypass;
            }
            btn_BypassEq.BaseColor = _eqBypass ? Color.Green : Color.FromArgb(39, 52, 68);
            btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }

        /// <summary>
        /// 是否为Peq
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Peq_Click(object sender, EventArgs e)
        {
            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;
            if (_isPeq)
            {
                // Leaving PEQ mode resets every band, so the user is asked first. Returning to PEQ
                // mode needs no confirmation and changes no values.
                if (AppCommon.ShowYesNoQuestion("M0006") != DialogResult.Yes)
                    return;
                // _isPeq is cleared before ResetEq runs, and ResetEq does not read it.
                _isPeq = false;
                ResetEq();
                btn_Peq.Text = AppCommon.GetText("C0019");
            }
            else
            {
                _isPeq = true;
                btn_Peq.Text = AppCommon.GetText("C0018");
            }
            // Green marks PEQ mode. The designer starts the button green, which matches the
            // initial _isPeq value of true.
            btn_Peq.BaseColor = _isPeq ? Color.Green : Color.FromArgb(39, 52, 68);

            // Frm005 and every band control on the panel are told the new mode.
            _frm.SetEqMode(_isPeq);
            EqControl _eqc;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl))
                {
                    continue;
                }
                _eqc = item as EqControl;
                _eqc.Peq = _isPeq;
            }
        }

        /// <summary>
        /// Peq高亮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Peq_MouseEnter(object sender, EventArgs e)
        {
            // While the pointer is over the button, it shows the text of the mode a click would
            // switch to. MouseLeave restores the text of the current mode.
            btn_Peq.Text = _isPeq ? AppCommon.GetText("C0019") : AppCommon.GetText("C0018"); ;
        }

        /// <summary>
        /// Peq普通显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Peq_MouseLeave(object sender, EventArgs e)
        {
            btn_Peq.Text = _isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019"); ;
        }

        /// <summary>
        /// 重置EQ
        /// </summary>
        private void ResetEq()
        {
            // Default Fc values come as a comma-separated list with one entry per band, in band
            // order. It must have at least as many entries as the channel has bands.
            DataTable defDT = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] dr = defDT.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string defFc = dr[0]["defvalue"].ToString();
            string[] defFCList = defFc.Split(',');

            DevMess DMess = CSysMess.CurDevRow["mess"] as DevMess;

            // Each band's lookup adds a parameter name to this base filter.
            string sql = "module='PEQ' and chntype='Out'";
            dr = defDT.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string fc = dr[0]["defvalue"].ToString();
            string[] fcList = fc.Split(',');

            Frm005 _frm = AppCommon.OpenForm["Frm005"] as Frm005;

            // Each band is reset, sent, copied to the partner when linked, and then shown on both
            // forms, in that order.
            for (int i = 0; i < DMess.PeqList[_chn].Length; i++)
            {
                // Bypass, Gain, Q and Type share one default for every band. Only Fc differs from
                // band to band.
                dr = defDT.Select(sql + " and parmname='Bypass'");
                DMess.PeqList[_chn][i].Peq.Bypass = Convert.ToByte(dr[0]["defvalue"].ToString());
                // For example, a defvalue of "31,63,125" gives band 0 an Fc of 31 and band 2 an Fc
                // of 125.
                DMess.PeqList[_chn][i].Peq.Fc = Convert.ToUInt32(fcList[i]);
                dr = defDT.Select(sql + " and parmname='Gain'");
                // float.Parse here uses the current culture, so the default Gain and Q texts must
                // be in a form that culture reads.
                DMess.PeqList[_chn][i].Peq.Gain = float.Parse(dr[0]["defvalue"].ToString());
                dr = defDT.Select(sql + " and parmname='Q'");
                DMess.PeqList[_chn][i].Peq.Q = float.Parse(dr[0]["defvalue"].ToString());
                dr = defDT.Select(sql + " and parmname='Type'");
                DMess.PeqList[_chn][i].Peq.Type = Convert.ToByte(dr[0]["defvalue"].ToString());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn][i], 0x05);
                if (AppCommon.LrLink)//左右声道联动
                {
                    string _chn1 = AppCommon.FindOtherChannel(_chn);
                    if (_chn1 != "")
                    {
                        // Unlike btn_Bypass_Click, the partner receives the whole band through
                        // Clone, not just one field.
                        DMess.PeqList[_chn1][i].Peq = (Peq)DMess.PeqList[_chn][i].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, DMess.PeqList[_chn1][i], 0x05);
                        _frm.SetOtherEq(i, _chn1);
                    }
                }
                _frm.RefreshEq(i);
                EqControl _eqc = this.pnl_Eqc.Controls["eq_" + i] as EqControl;
                if (null == _eqc) continue;
                _eqc.Gain = DMess.PeqList[_chn][i].Peq.Gain;
                _eqc.Fc = DMess.PeqList[_chn][i].Peq.Fc;
                _eqc.Q = DMess.PeqList[_chn][i].Peq.Q;
                _eqc.Bypass = DMess.PeqList[_chn][i].Peq.Bypass;
            }
            // After a reset, the EQ counts as not fully bypassed. This takes the reset default
            // bypass to mean active.
            _eqBypass = false;
            btn_BypassEq.BaseColor = _eqBypass ? Color.Green : Color.FromArgb(39, 52, 68);
            btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            // The button texts that depend on _isPeq and _eqBypass are set after AppCommon.SetText
            // has run.
            AppCommon.SetText(this);
            btn_Peq.Text = this._isPeq ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
            btn_BypassEq.Text = _eqBypass ? AppCommon.GetText("C0023") : AppCommon.GetText("C0022");
            // For example, an entry whose key part is Bessel sets the shown Text of the Bessel
            // item to the part after '|'. Name and Value stay unchanged, so selections and lookups
            // keep working.
            string TypeText = AppCommon.GetText("C0032");
            // Each entry of C0032 is expected as "Key|Text". Entries are matched by Contains, so a
            // key that is part of another entry's text can match first.
            string[] TypeTextArray = TypeText.Split(',');
            foreach (var item in cob_TypeH.Items)
            {
                foreach (var _str in TypeTextArray)
                {
                    if (_str.Contains(item.Name))
                    {
                        // The matched entry must contain a '|', because index 1 of the split is
                        // read.
                        item.Text = _str.Split('|')[1];
                        // The box's shown text is changed only for the family that is currently
                        // selected.
                        if (cob_TypeH.SelectedValue.ToString() == item.Name)
                            cob_TypeH.Text = item.Text;
                        break;
                    }
                }
            }
            foreach (var item in cob_TypeL.Items)
            {
                foreach (var _str in TypeTextArray)
                {
                    if (_str.Contains(item.Name))
                    {
                        item.Text = _str.Split('|')[1];
                        if (cob_TypeL.SelectedValue.ToString() == item.Name)
                            cob_TypeL.Text = item.Text;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 重绘特效呢
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes the window and its children paint double-buffered, which
                // cuts flicker when many band controls redraw.
                cp.ExStyle |= 0x02000000; //WS_EX_COMPOSITED         
                return cp;
            }
        }

        #region 自动编译代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///// <summary>
        ///// 释放所有正在使用的资源。
        ///// </summary>
        ///// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created. base.Dispose then releases the form
            // and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///// <summary>
        ///// 设计器支持所需的方法 - 不要
        ///// 使用代码编辑器修改此方法的内容。
        ///// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            this.myPanel2 = new AppControl.MyPanel();
            this.pnl_Eqc = new AppControl.MyPanel();
            this.eq_24 = new AppClient.EqControl();
            this.eq_23 = new AppClient.EqControl();
            this.eq_22 = new AppClient.EqControl();
            this.eq_21 = new AppClient.EqControl();
            this.eq_20 = new AppClient.EqControl();
            this.eq_19 = new AppClient.EqControl();
            this.eq_18 = new AppClient.EqControl();
            this.eq_17 = new AppClient.EqControl();
            this.eq_16 = new AppClient.EqControl();
            this.eq_15 = new AppClient.EqControl();
            this.eq_14 = new AppClient.EqControl();
            this.eq_13 = new AppClient.EqControl();
            this.eq_12 = new AppClient.EqControl();
            this.eq_11 = new AppClient.EqControl();
            this.eq_10 = new AppClient.EqControl();
            this.eq_9 = new AppClient.EqControl();
            this.eq_8 = new AppClient.EqControl();
            this.eq_7 = new AppClient.EqControl();
            this.eq_6 = new AppClient.EqControl();
            this.eq_5 = new AppClient.EqControl();
            this.eq_4 = new AppClient.EqControl();
            this.eq_3 = new AppClient.EqControl();
            this.eq_2 = new AppClient.EqControl();
            this.eq_1 = new AppClient.EqControl();
            this.eq_0 = new AppClient.EqControl();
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
            this.txt_Lfc = new AppClient.UpDownText();
            this.txt_Hfc = new AppClient.UpDownText();
            this.myLable3 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            this.tm_Send = new AppControl.MyTimer();
            this.myPanel2.SuspendLayout();
            this.pnl_Eqc.SuspendLayout();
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
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter_Top_Bottom_Left_Right;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel2.Controls.Add(this.pnl_Eqc);
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(235, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(914, 212);
            this.myPanel2.TabIndex = 3;
            // 
            // pnl_Eqc
            // 
            this.pnl_Eqc.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Eqc.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.pnl_Eqc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Eqc.Controls.Add(this.eq_24);
            this.pnl_Eqc.Controls.Add(this.eq_23);
            this.pnl_Eqc.Controls.Add(this.eq_22);
            this.pnl_Eqc.Controls.Add(this.eq_21);
            this.pnl_Eqc.Controls.Add(this.eq_20);
            this.pnl_Eqc.Controls.Add(this.eq_19);
            this.pnl_Eqc.Controls.Add(this.eq_18);
            this.pnl_Eqc.Controls.Add(this.eq_17);
            this.pnl_Eqc.Controls.Add(this.eq_16);
            this.pnl_Eqc.Controls.Add(this.eq_15);
            this.pnl_Eqc.Controls.Add(this.eq_14);
            this.pnl_Eqc.Controls.Add(this.eq_13);
            this.pnl_Eqc.Controls.Add(this.eq_12);
            this.pnl_Eqc.Controls.Add(this.eq_11);
            this.pnl_Eqc.Controls.Add(this.eq_10);
            this.pnl_Eqc.Controls.Add(this.eq_9);
            this.pnl_Eqc.Controls.Add(this.eq_8);
            this.pnl_Eqc.Controls.Add(this.eq_7);
            this.pnl_Eqc.Controls.Add(this.eq_6);
            this.pnl_Eqc.Controls.Add(this.eq_5);
            this.pnl_Eqc.Controls.Add(this.eq_4);
            this.pnl_Eqc.Controls.Add(this.eq_3);
            this.pnl_Eqc.Controls.Add(this.eq_2);
            this.pnl_Eqc.Controls.Add(this.eq_1);
            this.pnl_Eqc.Controls.Add(this.eq_0);
            this.pnl_Eqc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eqc.Location = new System.Drawing.Point(113, 1);
            this.pnl_Eqc.MouseWheelScroll = true;
            this.pnl_Eqc.Name = "pnl_Eqc";
            this.pnl_Eqc.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Eqc.Size = new System.Drawing.Size(799, 209);
            this.pnl_Eqc.TabIndex = 4;
            // 
            // eq_24
            // 
            this.eq_24.Activity = false;
            this.eq_24.BackColor = System.Drawing.Color.Transparent;
            this.eq_24.Bypass = ((byte)(0));
            this.eq_24.DefaultValue = 0F;
            this.eq_24.Fc = 22000;
            this.eq_24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_24.Gain = 0F;
            this.eq_24.IndexText = "25";
            this.eq_24.LeftRightKeyIncrement = 0.2F;
            this.eq_24.Location = new System.Drawing.Point(766, 2);
            this.eq_24.MaxValue = 15F;
            this.eq_24.MinValue = -15F;
            this.eq_24.MouseWheelIncrement = 0.2F;
            this.eq_24.Name = "eq_24";
            this.eq_24.Peq = true;
            this.eq_24.Q = 0.27F;
            this.eq_24.Size = new System.Drawing.Size(28, 202);
            this.eq_24.TabIndex = 51;
            this.eq_24.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_24.UpDownKeyIncrement = 0.1F;
            this.eq_24.ValueForeColor = System.Drawing.Color.White;
            this.eq_24.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_23
            // 
            this.eq_23.Activity = false;
            this.eq_23.BackColor = System.Drawing.Color.Transparent;
            this.eq_23.Bypass = ((byte)(0));
            this.eq_23.DefaultValue = 0F;
            this.eq_23.Fc = 22000;
            this.eq_23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_23.Gain = 0F;
            this.eq_23.IndexText = "24";
            this.eq_23.LeftRightKeyIncrement = 0.2F;
            this.eq_23.Location = new System.Drawing.Point(739, 2);
            this.eq_23.MaxValue = 15F;
            this.eq_23.MinValue = -15F;
            this.eq_23.MouseWheelIncrement = 0.2F;
            this.eq_23.Name = "eq_23";
            this.eq_23.Peq = true;
            this.eq_23.Q = 0.27F;
            this.eq_23.Size = new System.Drawing.Size(28, 202);
            this.eq_23.TabIndex = 50;
            this.eq_23.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_23.UpDownKeyIncrement = 0.1F;
            this.eq_23.ValueForeColor = System.Drawing.Color.White;
            this.eq_23.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_22
            // 
            this.eq_22.Activity = false;
            this.eq_22.BackColor = System.Drawing.Color.Transparent;
            this.eq_22.Bypass = ((byte)(0));
            this.eq_22.DefaultValue = 0F;
            this.eq_22.Fc = 22000;
            this.eq_22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_22.Gain = 0F;
            this.eq_22.IndexText = "23";
            this.eq_22.LeftRightKeyIncrement = 0.2F;
            this.eq_22.Location = new System.Drawing.Point(707, 2);
            this.eq_22.MaxValue = 15F;
            this.eq_22.MinValue = -15F;
            this.eq_22.MouseWheelIncrement = 0.2F;
            this.eq_22.Name = "eq_22";
            this.eq_22.Peq = true;
            this.eq_22.Q = 0.27F;
            this.eq_22.Size = new System.Drawing.Size(28, 202);
            this.eq_22.TabIndex = 49;
            this.eq_22.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_22.UpDownKeyIncrement = 0.1F;
            this.eq_22.ValueForeColor = System.Drawing.Color.White;
            this.eq_22.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_21
            // 
            this.eq_21.Activity = false;
            this.eq_21.BackColor = System.Drawing.Color.Transparent;
            this.eq_21.Bypass = ((byte)(0));
            this.eq_21.DefaultValue = 0F;
            this.eq_21.Fc = 22000;
            this.eq_21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_21.Gain = 0F;
            this.eq_21.IndexText = "22";
            this.eq_21.LeftRightKeyIncrement = 0.2F;
            this.eq_21.Location = new System.Drawing.Point(675, 2);
            this.eq_21.MaxValue = 15F;
            this.eq_21.MinValue = -15F;
            this.eq_21.MouseWheelIncrement = 0.2F;
            this.eq_21.Name = "eq_21";
            this.eq_21.Peq = true;
            this.eq_21.Q = 0.27F;
            this.eq_21.Size = new System.Drawing.Size(28, 202);
            this.eq_21.TabIndex = 48;
            this.eq_21.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_21.UpDownKeyIncrement = 0.1F;
            this.eq_21.ValueForeColor = System.Drawing.Color.White;
            this.eq_21.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_20
            // 
            this.eq_20.Activity = false;
            this.eq_20.BackColor = System.Drawing.Color.Transparent;
            this.eq_20.Bypass = ((byte)(0));
            this.eq_20.DefaultValue = 0F;
            this.eq_20.Fc = 22000;
            this.eq_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_20.Gain = 0F;
            this.eq_20.IndexText = "21";
            this.eq_20.LeftRightKeyIncrement = 0.2F;
            this.eq_20.Location = new System.Drawing.Point(643, 2);
            this.eq_20.MaxValue = 15F;
            this.eq_20.MinValue = -15F;
            this.eq_20.MouseWheelIncrement = 0.2F;
            this.eq_20.Name = "eq_20";
            this.eq_20.Peq = true;
            this.eq_20.Q = 0.27F;
            this.eq_20.Size = new System.Drawing.Size(28, 202);
            this.eq_20.TabIndex = 47;
            this.eq_20.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_20.UpDownKeyIncrement = 0.1F;
            this.eq_20.ValueForeColor = System.Drawing.Color.White;
            this.eq_20.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_19
            // 
            this.eq_19.Activity = false;
            this.eq_19.BackColor = System.Drawing.Color.Transparent;
            this.eq_19.Bypass = ((byte)(0));
            this.eq_19.DefaultValue = 0F;
            this.eq_19.Fc = 22000;
            this.eq_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_19.Gain = 0F;
            this.eq_19.IndexText = "20";
            this.eq_19.LeftRightKeyIncrement = 0.2F;
            this.eq_19.Location = new System.Drawing.Point(611, 2);
            this.eq_19.MaxValue = 15F;
            this.eq_19.MinValue = -15F;
            this.eq_19.MouseWheelIncrement = 0.2F;
            this.eq_19.Name = "eq_19";
            this.eq_19.Peq = true;
            this.eq_19.Q = 0.27F;
            this.eq_19.Size = new System.Drawing.Size(28, 202);
            this.eq_19.TabIndex = 46;
            this.eq_19.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_19.UpDownKeyIncrement = 0.1F;
            this.eq_19.ValueForeColor = System.Drawing.Color.White;
            this.eq_19.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_18
            // 
            this.eq_18.Activity = false;
            this.eq_18.BackColor = System.Drawing.Color.Transparent;
            this.eq_18.Bypass = ((byte)(0));
            this.eq_18.DefaultValue = 0F;
            this.eq_18.Fc = 22000;
            this.eq_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_18.Gain = 0F;
            this.eq_18.IndexText = "19";
            this.eq_18.LeftRightKeyIncrement = 0.2F;
            this.eq_18.Location = new System.Drawing.Point(579, 2);
            this.eq_18.MaxValue = 15F;
            this.eq_18.MinValue = -15F;
            this.eq_18.MouseWheelIncrement = 0.2F;
            this.eq_18.Name = "eq_18";
            this.eq_18.Peq = true;
            this.eq_18.Q = 0.27F;
            this.eq_18.Size = new System.Drawing.Size(28, 202);
            this.eq_18.TabIndex = 45;
            this.eq_18.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_18.UpDownKeyIncrement = 0.1F;
            this.eq_18.ValueForeColor = System.Drawing.Color.White;
            this.eq_18.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_17
            // 
            this.eq_17.Activity = false;
            this.eq_17.BackColor = System.Drawing.Color.Transparent;
            this.eq_17.Bypass = ((byte)(0));
            this.eq_17.DefaultValue = 0F;
            this.eq_17.Fc = 22000;
            this.eq_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_17.Gain = 0F;
            this.eq_17.IndexText = "18";
            this.eq_17.LeftRightKeyIncrement = 0.2F;
            this.eq_17.Location = new System.Drawing.Point(547, 2);
            this.eq_17.MaxValue = 15F;
            this.eq_17.MinValue = -15F;
            this.eq_17.MouseWheelIncrement = 0.2F;
            this.eq_17.Name = "eq_17";
            this.eq_17.Peq = true;
            this.eq_17.Q = 0.27F;
            this.eq_17.Size = new System.Drawing.Size(28, 202);
            this.eq_17.TabIndex = 44;
            this.eq_17.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_17.UpDownKeyIncrement = 0.1F;
            this.eq_17.ValueForeColor = System.Drawing.Color.White;
            this.eq_17.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_16
            // 
            this.eq_16.Activity = false;
            this.eq_16.BackColor = System.Drawing.Color.Transparent;
            this.eq_16.Bypass = ((byte)(0));
            this.eq_16.DefaultValue = 0F;
            this.eq_16.Fc = 22000;
            this.eq_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_16.Gain = 0F;
            this.eq_16.IndexText = "17";
            this.eq_16.LeftRightKeyIncrement = 0.2F;
            this.eq_16.Location = new System.Drawing.Point(515, 2);
            this.eq_16.MaxValue = 15F;
            this.eq_16.MinValue = -15F;
            this.eq_16.MouseWheelIncrement = 0.2F;
            this.eq_16.Name = "eq_16";
            this.eq_16.Peq = true;
            this.eq_16.Q = 0.27F;
            this.eq_16.Size = new System.Drawing.Size(28, 202);
            this.eq_16.TabIndex = 43;
            this.eq_16.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_16.UpDownKeyIncrement = 0.1F;
            this.eq_16.ValueForeColor = System.Drawing.Color.White;
            this.eq_16.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_15
            // 
            this.eq_15.Activity = false;
            this.eq_15.BackColor = System.Drawing.Color.Transparent;
            this.eq_15.Bypass = ((byte)(0));
            this.eq_15.DefaultValue = 0F;
            this.eq_15.Fc = 22000;
            this.eq_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_15.Gain = 0F;
            this.eq_15.IndexText = "16";
            this.eq_15.LeftRightKeyIncrement = 0.2F;
            this.eq_15.Location = new System.Drawing.Point(483, 2);
            this.eq_15.MaxValue = 15F;
            this.eq_15.MinValue = -15F;
            this.eq_15.MouseWheelIncrement = 0.2F;
            this.eq_15.Name = "eq_15";
            this.eq_15.Peq = true;
            this.eq_15.Q = 0.27F;
            this.eq_15.Size = new System.Drawing.Size(28, 202);
            this.eq_15.TabIndex = 42;
            this.eq_15.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_15.UpDownKeyIncrement = 0.1F;
            this.eq_15.ValueForeColor = System.Drawing.Color.White;
            this.eq_15.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_14
            // 
            this.eq_14.Activity = false;
            this.eq_14.BackColor = System.Drawing.Color.Transparent;
            this.eq_14.Bypass = ((byte)(0));
            this.eq_14.DefaultValue = 0F;
            this.eq_14.Fc = 22000;
            this.eq_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_14.Gain = 0F;
            this.eq_14.IndexText = "15";
            this.eq_14.LeftRightKeyIncrement = 0.2F;
            this.eq_14.Location = new System.Drawing.Point(451, 2);
            this.eq_14.MaxValue = 15F;
            this.eq_14.MinValue = -15F;
            this.eq_14.MouseWheelIncrement = 0.2F;
            this.eq_14.Name = "eq_14";
            this.eq_14.Peq = true;
            this.eq_14.Q = 0.27F;
            this.eq_14.Size = new System.Drawing.Size(28, 202);
            this.eq_14.TabIndex = 41;
            this.eq_14.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_14.UpDownKeyIncrement = 0.1F;
            this.eq_14.ValueForeColor = System.Drawing.Color.White;
            this.eq_14.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_13
            // 
            this.eq_13.Activity = false;
            this.eq_13.BackColor = System.Drawing.Color.Transparent;
            this.eq_13.Bypass = ((byte)(0));
            this.eq_13.DefaultValue = 0F;
            this.eq_13.Fc = 22000;
            this.eq_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_13.Gain = 0F;
            this.eq_13.IndexText = "14";
            this.eq_13.LeftRightKeyIncrement = 0.2F;
            this.eq_13.Location = new System.Drawing.Point(419, 2);
            this.eq_13.MaxValue = 15F;
            this.eq_13.MinValue = -15F;
            this.eq_13.MouseWheelIncrement = 0.2F;
            this.eq_13.Name = "eq_13";
            this.eq_13.Peq = true;
            this.eq_13.Q = 0.27F;
            this.eq_13.Size = new System.Drawing.Size(28, 202);
            this.eq_13.TabIndex = 40;
            this.eq_13.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_13.UpDownKeyIncrement = 0.1F;
            this.eq_13.ValueForeColor = System.Drawing.Color.White;
            this.eq_13.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_12
            // 
            this.eq_12.Activity = false;
            this.eq_12.BackColor = System.Drawing.Color.Transparent;
            this.eq_12.Bypass = ((byte)(0));
            this.eq_12.DefaultValue = 0F;
            this.eq_12.Fc = 22000;
            this.eq_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_12.Gain = 0F;
            this.eq_12.IndexText = "13";
            this.eq_12.LeftRightKeyIncrement = 0.2F;
            this.eq_12.Location = new System.Drawing.Point(387, 2);
            this.eq_12.MaxValue = 15F;
            this.eq_12.MinValue = -15F;
            this.eq_12.MouseWheelIncrement = 0.2F;
            this.eq_12.Name = "eq_12";
            this.eq_12.Peq = true;
            this.eq_12.Q = 0.27F;
            this.eq_12.Size = new System.Drawing.Size(28, 202);
            this.eq_12.TabIndex = 39;
            this.eq_12.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_12.UpDownKeyIncrement = 0.1F;
            this.eq_12.ValueForeColor = System.Drawing.Color.White;
            this.eq_12.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_11
            // 
            this.eq_11.Activity = false;
            this.eq_11.BackColor = System.Drawing.Color.Transparent;
            this.eq_11.Bypass = ((byte)(0));
            this.eq_11.DefaultValue = 0F;
            this.eq_11.Fc = 22000;
            this.eq_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_11.Gain = 0F;
            this.eq_11.IndexText = "12";
            this.eq_11.LeftRightKeyIncrement = 0.2F;
            this.eq_11.Location = new System.Drawing.Point(355, 2);
            this.eq_11.MaxValue = 15F;
            this.eq_11.MinValue = -15F;
            this.eq_11.MouseWheelIncrement = 0.2F;
            this.eq_11.Name = "eq_11";
            this.eq_11.Peq = true;
            this.eq_11.Q = 0.27F;
            this.eq_11.Size = new System.Drawing.Size(28, 202);
            this.eq_11.TabIndex = 38;
            this.eq_11.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_11.UpDownKeyIncrement = 0.1F;
            this.eq_11.ValueForeColor = System.Drawing.Color.White;
            this.eq_11.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_10
            // 
            this.eq_10.Activity = false;
            this.eq_10.BackColor = System.Drawing.Color.Transparent;
            this.eq_10.Bypass = ((byte)(0));
            this.eq_10.DefaultValue = 0F;
            this.eq_10.Fc = 22000;
            this.eq_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_10.Gain = 0F;
            this.eq_10.IndexText = "11";
            this.eq_10.LeftRightKeyIncrement = 0.2F;
            this.eq_10.Location = new System.Drawing.Point(323, 2);
            this.eq_10.MaxValue = 15F;
            this.eq_10.MinValue = -15F;
            this.eq_10.MouseWheelIncrement = 0.2F;
            this.eq_10.Name = "eq_10";
            this.eq_10.Peq = true;
            this.eq_10.Q = 0.27F;
            this.eq_10.Size = new System.Drawing.Size(28, 202);
            this.eq_10.TabIndex = 37;
            this.eq_10.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_10.UpDownKeyIncrement = 0.1F;
            this.eq_10.ValueForeColor = System.Drawing.Color.White;
            this.eq_10.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_9
            // 
            this.eq_9.Activity = false;
            this.eq_9.BackColor = System.Drawing.Color.Transparent;
            this.eq_9.Bypass = ((byte)(0));
            this.eq_9.DefaultValue = 0F;
            this.eq_9.Fc = 22000;
            this.eq_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_9.Gain = 0F;
            this.eq_9.IndexText = "10";
            this.eq_9.LeftRightKeyIncrement = 0.2F;
            this.eq_9.Location = new System.Drawing.Point(291, 2);
            this.eq_9.MaxValue = 15F;
            this.eq_9.MinValue = -15F;
            this.eq_9.MouseWheelIncrement = 0.2F;
            this.eq_9.Name = "eq_9";
            this.eq_9.Peq = true;
            this.eq_9.Q = 0.27F;
            this.eq_9.Size = new System.Drawing.Size(28, 202);
            this.eq_9.TabIndex = 36;
            this.eq_9.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_9.UpDownKeyIncrement = 0.1F;
            this.eq_9.ValueForeColor = System.Drawing.Color.White;
            this.eq_9.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_8
            // 
            this.eq_8.Activity = false;
            this.eq_8.BackColor = System.Drawing.Color.Transparent;
            this.eq_8.Bypass = ((byte)(0));
            this.eq_8.DefaultValue = 0F;
            this.eq_8.Fc = 22000;
            this.eq_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_8.Gain = 0F;
            this.eq_8.IndexText = "9";
            this.eq_8.LeftRightKeyIncrement = 0.2F;
            this.eq_8.Location = new System.Drawing.Point(259, 2);
            this.eq_8.MaxValue = 15F;
            this.eq_8.MinValue = -15F;
            this.eq_8.MouseWheelIncrement = 0.2F;
            this.eq_8.Name = "eq_8";
            this.eq_8.Peq = true;
            this.eq_8.Q = 0.27F;
            this.eq_8.Size = new System.Drawing.Size(28, 202);
            this.eq_8.TabIndex = 35;
            this.eq_8.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_8.UpDownKeyIncrement = 0.1F;
            this.eq_8.ValueForeColor = System.Drawing.Color.White;
            this.eq_8.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_7
            // 
            this.eq_7.Activity = false;
            this.eq_7.BackColor = System.Drawing.Color.Transparent;
            this.eq_7.Bypass = ((byte)(0));
            this.eq_7.DefaultValue = 0F;
            this.eq_7.Fc = 22000;
            this.eq_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_7.Gain = 0F;
            this.eq_7.IndexText = "8";
            this.eq_7.LeftRightKeyIncrement = 0.2F;
            this.eq_7.Location = new System.Drawing.Point(227, 2);
            this.eq_7.MaxValue = 15F;
            this.eq_7.MinValue = -15F;
            this.eq_7.MouseWheelIncrement = 0.2F;
            this.eq_7.Name = "eq_7";
            this.eq_7.Peq = true;
            this.eq_7.Q = 0.27F;
            this.eq_7.Size = new System.Drawing.Size(28, 202);
            this.eq_7.TabIndex = 34;
            this.eq_7.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_7.UpDownKeyIncrement = 0.1F;
            this.eq_7.ValueForeColor = System.Drawing.Color.White;
            this.eq_7.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_6
            // 
            this.eq_6.Activity = false;
            this.eq_6.BackColor = System.Drawing.Color.Transparent;
            this.eq_6.Bypass = ((byte)(0));
            this.eq_6.DefaultValue = 0F;
            this.eq_6.Fc = 22000;
            this.eq_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_6.Gain = 0F;
            this.eq_6.IndexText = "7";
            this.eq_6.LeftRightKeyIncrement = 0.2F;
            this.eq_6.Location = new System.Drawing.Point(195, 2);
            this.eq_6.MaxValue = 15F;
            this.eq_6.MinValue = -15F;
            this.eq_6.MouseWheelIncrement = 0.2F;
            this.eq_6.Name = "eq_6";
            this.eq_6.Peq = true;
            this.eq_6.Q = 0.27F;
            this.eq_6.Size = new System.Drawing.Size(28, 202);
            this.eq_6.TabIndex = 33;
            this.eq_6.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_6.UpDownKeyIncrement = 0.1F;
            this.eq_6.ValueForeColor = System.Drawing.Color.White;
            this.eq_6.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_5
            // 
            this.eq_5.Activity = false;
            this.eq_5.BackColor = System.Drawing.Color.Transparent;
            this.eq_5.Bypass = ((byte)(0));
            this.eq_5.DefaultValue = 0F;
            this.eq_5.Fc = 22000;
            this.eq_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_5.Gain = 0F;
            this.eq_5.IndexText = "6";
            this.eq_5.LeftRightKeyIncrement = 0.2F;
            this.eq_5.Location = new System.Drawing.Point(163, 2);
            this.eq_5.MaxValue = 15F;
            this.eq_5.MinValue = -15F;
            this.eq_5.MouseWheelIncrement = 0.2F;
            this.eq_5.Name = "eq_5";
            this.eq_5.Peq = true;
            this.eq_5.Q = 0.27F;
            this.eq_5.Size = new System.Drawing.Size(28, 202);
            this.eq_5.TabIndex = 32;
            this.eq_5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_5.UpDownKeyIncrement = 0.1F;
            this.eq_5.ValueForeColor = System.Drawing.Color.White;
            this.eq_5.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_4
            // 
            this.eq_4.Activity = false;
            this.eq_4.BackColor = System.Drawing.Color.Transparent;
            this.eq_4.Bypass = ((byte)(0));
            this.eq_4.DefaultValue = 0F;
            this.eq_4.Fc = 22000;
            this.eq_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_4.Gain = 0F;
            this.eq_4.IndexText = "5";
            this.eq_4.LeftRightKeyIncrement = 0.2F;
            this.eq_4.Location = new System.Drawing.Point(131, 2);
            this.eq_4.MaxValue = 15F;
            this.eq_4.MinValue = -15F;
            this.eq_4.MouseWheelIncrement = 0.2F;
            this.eq_4.Name = "eq_4";
            this.eq_4.Peq = true;
            this.eq_4.Q = 0.27F;
            this.eq_4.Size = new System.Drawing.Size(28, 202);
            this.eq_4.TabIndex = 31;
            this.eq_4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_4.UpDownKeyIncrement = 0.1F;
            this.eq_4.ValueForeColor = System.Drawing.Color.White;
            this.eq_4.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_3
            // 
            this.eq_3.Activity = false;
            this.eq_3.BackColor = System.Drawing.Color.Transparent;
            this.eq_3.Bypass = ((byte)(0));
            this.eq_3.DefaultValue = 0F;
            this.eq_3.Fc = 22000;
            this.eq_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_3.Gain = 0F;
            this.eq_3.IndexText = "4";
            this.eq_3.LeftRightKeyIncrement = 0.2F;
            this.eq_3.Location = new System.Drawing.Point(99, 2);
            this.eq_3.MaxValue = 15F;
            this.eq_3.MinValue = -15F;
            this.eq_3.MouseWheelIncrement = 0.2F;
            this.eq_3.Name = "eq_3";
            this.eq_3.Peq = true;
            this.eq_3.Q = 0.27F;
            this.eq_3.Size = new System.Drawing.Size(28, 202);
            this.eq_3.TabIndex = 30;
            this.eq_3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_3.UpDownKeyIncrement = 0.1F;
            this.eq_3.ValueForeColor = System.Drawing.Color.White;
            this.eq_3.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_2
            // 
            this.eq_2.Activity = false;
            this.eq_2.BackColor = System.Drawing.Color.Transparent;
            this.eq_2.Bypass = ((byte)(0));
            this.eq_2.DefaultValue = 0F;
            this.eq_2.Fc = 22000;
            this.eq_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_2.Gain = 0F;
            this.eq_2.IndexText = "3";
            this.eq_2.LeftRightKeyIncrement = 0.2F;
            this.eq_2.Location = new System.Drawing.Point(67, 2);
            this.eq_2.MaxValue = 15F;
            this.eq_2.MinValue = -15F;
            this.eq_2.MouseWheelIncrement = 0.2F;
            this.eq_2.Name = "eq_2";
            this.eq_2.Peq = true;
            this.eq_2.Q = 0.27F;
            this.eq_2.Size = new System.Drawing.Size(28, 202);
            this.eq_2.TabIndex = 29;
            this.eq_2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_2.UpDownKeyIncrement = 0.1F;
            this.eq_2.ValueForeColor = System.Drawing.Color.White;
            this.eq_2.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_1
            // 
            this.eq_1.Activity = false;
            this.eq_1.BackColor = System.Drawing.Color.Transparent;
            this.eq_1.Bypass = ((byte)(0));
            this.eq_1.DefaultValue = 0F;
            this.eq_1.Fc = 22000;
            this.eq_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_1.Gain = 0F;
            this.eq_1.IndexText = "2";
            this.eq_1.LeftRightKeyIncrement = 0.2F;
            this.eq_1.Location = new System.Drawing.Point(35, 2);
            this.eq_1.MaxValue = 15F;
            this.eq_1.MinValue = -15F;
            this.eq_1.MouseWheelIncrement = 0.2F;
            this.eq_1.Name = "eq_1";
            this.eq_1.Peq = true;
            this.eq_1.Q = 0.27F;
            this.eq_1.Size = new System.Drawing.Size(28, 202);
            this.eq_1.TabIndex = 28;
            this.eq_1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_1.UpDownKeyIncrement = 0.1F;
            this.eq_1.ValueForeColor = System.Drawing.Color.White;
            this.eq_1.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // eq_0
            // 
            this.eq_0.Activity = true;
            this.eq_0.BackColor = System.Drawing.Color.Transparent;
            this.eq_0.Bypass = ((byte)(0));
            this.eq_0.DefaultValue = 0F;
            this.eq_0.Fc = 22000;
            this.eq_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.eq_0.Gain = 0F;
            this.eq_0.IndexText = "1";
            this.eq_0.LeftRightKeyIncrement = 0.2F;
            this.eq_0.Location = new System.Drawing.Point(3, 2);
            this.eq_0.MaxValue = 15F;
            this.eq_0.MinValue = -15F;
            this.eq_0.MouseWheelIncrement = 0.2F;
            this.eq_0.Name = "eq_0";
            this.eq_0.Peq = true;
            this.eq_0.Q = 0.27F;
            this.eq_0.Size = new System.Drawing.Size(28, 202);
            this.eq_0.TabIndex = 27;
            this.eq_0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.eq_0.UpDownKeyIncrement = 0.1F;
            this.eq_0.ValueForeColor = System.Drawing.Color.White;
            this.eq_0.ValueType = AppClient.EqControl.ChangeType.Gain;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.lbl_Work.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.lbl_Work.Location = new System.Drawing.Point(0, 186);
            this.lbl_Work.Name = "lbl_Work";
            this.lbl_Work.Size = new System.Drawing.Size(33, 16);
            this.lbl_Work.TabIndex = 40;
            this.lbl_Work.Text = "Work";
            this.lbl_Work.TextStyle = AppControl.TextStyle.X0;
            // 
            // lbl_Fre
            // 
            this.lbl_Fre.AutoSize = true;
            this.lbl_Fre.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Fre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.lbl_Fre.Location = new System.Drawing.Point(5, 24);
            this.lbl_Fre.Name = "lbl_Fre";
            this.lbl_Fre.Size = new System.Drawing.Size(23, 16);
            this.lbl_Fre.TabIndex = 37;
            this.lbl_Fre.Text = "Fre";
            this.lbl_Fre.TextStyle = AppControl.TextStyle.X0;
            // 
            // lbl_dB
            // 
            this.lbl_dB.AutoSize = true;
            this.lbl_dB.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.lbl_dB.Location = new System.Drawing.Point(5, 64);
            this.lbl_dB.Name = "lbl_dB";
            this.lbl_dB.Size = new System.Drawing.Size(20, 16);
            this.lbl_dB.TabIndex = 39;
            this.lbl_dB.Text = "dB";
            this.lbl_dB.TextStyle = AppControl.TextStyle.X0;
            // 
            // lbl_Id
            // 
            this.lbl_Id.AutoSize = true;
            this.lbl_Id.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.lbl_Id.Location = new System.Drawing.Point(5, 2);
            this.lbl_Id.Name = "lbl_Id";
            this.lbl_Id.Size = new System.Drawing.Size(19, 16);
            this.lbl_Id.TabIndex = 36;
            this.lbl_Id.Text = "ID";
            this.lbl_Id.TextStyle = AppControl.TextStyle.X0;
            // 
            // lbl_Q
            // 
            this.lbl_Q.AutoSize = true;
            this.lbl_Q.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Q.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(137)))), ((int)(((byte)(146)))));
            this.lbl_Q.Location = new System.Drawing.Point(5, 43);
            this.lbl_Q.Name = "lbl_Q";
            this.lbl_Q.Size = new System.Drawing.Size(16, 16);
            this.lbl_Q.TabIndex = 38;
            this.lbl_Q.Text = "Q";
            this.lbl_Q.TextStyle = AppControl.TextStyle.X0;
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.myPanel6.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btn_BypassEq.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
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
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedInner_Top_Bottom_Left_Right;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btn_Flat.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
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
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(75, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 208);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter_Top_Bottom_Left_Right;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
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
            this.cob_SlopeL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.cob_SlopeL.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeL.DownImage")));
            this.cob_SlopeL.DrawImage = true;
            this.cob_SlopeL.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_SlopeL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_SlopeL.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_SlopeL.DropDownWidth = 90;
            this.cob_SlopeL.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_SlopeL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.cob_SlopeL.ItemBorder = true;
            this.cob_SlopeL.ItemCheckBox = false;
            this.cob_SlopeL.ItemHeight = 20;
            this.cob_SlopeL.Items.AddRange(new AppControl.Item[] {
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "06dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "12dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = null, Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "18dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "24dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "36dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "48dB/Oct", Value = null }});
            this.cob_SlopeL.Lines = new string[] {
        "06dB/Oct"};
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
            this.cob_SlopeH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.cob_SlopeH.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_SlopeH.DownImage")));
            this.cob_SlopeH.DrawImage = true;
            this.cob_SlopeH.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_SlopeH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_SlopeH.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_SlopeH.DropDownWidth = 90;
            this.cob_SlopeH.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_SlopeH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.cob_SlopeH.ItemBorder = true;
            this.cob_SlopeH.ItemCheckBox = false;
            this.cob_SlopeH.ItemHeight = 20;
            this.cob_SlopeH.Items.AddRange(new AppControl.Item[] {
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "06dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "12dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = null, Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "18dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "24dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "36dB/Oct", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = null, Tag = null, Text = "48dB/Oct", Value = null }});
            this.cob_SlopeH.Lines = new string[] {
        "06dB/Oct"};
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
            this.cob_TypeL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.cob_TypeL.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeL.DownImage")));
            this.cob_TypeL.DrawImage = true;
            this.cob_TypeL.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_TypeL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_TypeL.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_TypeL.DropDownWidth = 90;
            this.cob_TypeL.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_TypeL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.cob_TypeL.ItemBorder = true;
            this.cob_TypeL.ItemCheckBox = false;
            this.cob_TypeL.ItemHeight = 20;
            this.cob_TypeL.Items.AddRange(new AppControl.Item[] {
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "ButterWorth", Tag = null, Text = "巴特沃斯", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Bessel", Tag = null, Text = "贝塞尔", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Linkwitz", Tag = null, Text = "林克威兹", Value = null }});
            this.cob_TypeL.Lines = new string[] {
        "巴特沃斯"};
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
            this.cob_TypeH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.cob_TypeH.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_TypeH.DownImage")));
            this.cob_TypeH.DrawImage = true;
            this.cob_TypeH.DropDownColor = System.Drawing.SystemColors.Window;
            this.cob_TypeH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cob_TypeH.DropDownTextColor = System.Drawing.SystemColors.ControlText;
            this.cob_TypeH.DropDownWidth = 90;
            this.cob_TypeH.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_TypeH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.cob_TypeH.ItemBorder = true;
            this.cob_TypeH.ItemCheckBox = false;
            this.cob_TypeH.ItemHeight = 20;
            this.cob_TypeH.Items.AddRange(new AppControl.Item[] {
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "ButterWorth", Tag = null, Text = "巴特沃斯", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Bessel", Tag = null, Text = "贝塞尔", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "Linkwitz", Tag = null, Text = "林克威兹", Value = null }});
            this.cob_TypeH.Lines = new string[] {
        "巴特沃斯"};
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
            this.myLable5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable5.Location = new System.Drawing.Point(130, 152);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(71, 17);
            this.myLable5.TabIndex = 47;
            this.myLable5.Text = "Lo-P Slope";
            this.myLable5.TextStyle = AppControl.TextStyle.X0;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable6.Location = new System.Drawing.Point(14, 152);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(69, 17);
            this.myLable6.TabIndex = 45;
            this.myLable6.Text = "Hi-P Slope";
            this.myLable6.TextStyle = AppControl.TextStyle.X0;
            // 
            // txt_Lfc
            // 
            this.txt_Lfc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.txt_Lfc.ButtonIncrement = 1F;
            this.txt_Lfc.DownImage = ((System.Drawing.Image)(resources.GetObject("txt_Lfc.DownImage")));
            this.txt_Lfc.DrawImage = true;
            this.txt_Lfc.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.txt_Lfc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.txt_Lfc.LeftRightKeyIncrement = 2F;
            this.txt_Lfc.Lines = new string[] {
        "20.0Hz"};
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
            this.txt_Hfc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.txt_Hfc.ButtonIncrement = 1F;
            this.txt_Hfc.DownImage = ((System.Drawing.Image)(resources.GetObject("txt_Hfc.DownImage")));
            this.txt_Hfc.DrawImage = true;
            this.txt_Hfc.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.txt_Hfc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.txt_Hfc.LeftRightKeyIncrement = 2F;
            this.txt_Hfc.Lines = new string[] {
        "20.0Hz"};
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
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable3.Location = new System.Drawing.Point(130, 84);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(53, 17);
            this.myLable3.TabIndex = 41;
            this.myLable3.Text = "Lo-P Hz";
            this.myLable3.TextStyle = AppControl.TextStyle.X0;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable4.Location = new System.Drawing.Point(14, 84);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(51, 17);
            this.myLable4.TabIndex = 40;
            this.myLable4.Text = "Hi-P Hz";
            this.myLable4.TextStyle = AppControl.TextStyle.X0;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable2.Location = new System.Drawing.Point(130, 15);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(66, 17);
            this.myLable2.TabIndex = 39;
            this.myLable2.Text = "Lo-P Type";
            this.myLable2.TextStyle = AppControl.TextStyle.X0;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(184)))), ((int)(((byte)(209)))));
            this.myLable1.Location = new System.Drawing.Point(14, 15);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(64, 17);
            this.myLable1.TabIndex = 37;
            this.myLable1.Text = "Hi-P Type";
            this.myLable1.TextStyle = AppControl.TextStyle.X0;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(1149, 212);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.myPanel2.ResumeLayout(false);
            this.pnl_Eqc.ResumeLayout(false);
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

        /// <summary>
        /// MyPanel
        /// </summary>
        private MyPanel myPanel2;

        /// <summary>
        /// MyPanel
        /// </summary>
        private MyPanel myPanel1;

        /// <summary>
        /// 低通类型
        /// </summary>
        private MyLable myLable2;

        /// <summary>
        /// 高通类型
        /// </summary>
        private MyLable myLable1;

        /// <summary>
        /// 低通频率
        /// </summary>
        private MyLable myLable3;

        /// <summary>
        /// 高通频率
        /// </summary>
        private MyLable myLable4;

        /// <summary>
        /// 低通斜率
        /// </summary>
        private MyLable myLable5;

        /// <summary>
        /// 高通斜率
        /// </summary>
        private MyLable myLable6;

        /// <summary>
        /// 低通频率
        /// </summary>
        private UpDownText txt_Lfc;

        /// <summary>
        /// 高通频率
        /// </summary>
        private UpDownText txt_Hfc;

        /// <summary>
        /// 类型
        /// </summary>
        private MyComboBox cob_TypeH;

        /// <summary>
        /// 类型
        /// </summary>
        private MyComboBox cob_TypeL;

        /// <summary>
        /// 低通斜率
        /// </summary>
        private MyComboBox cob_SlopeL;

        /// <summary>
        /// 控制条
        /// </summary>
        private MyPanel myPanel7;

        /// <summary>
        /// 控制条
        /// </summary>
        private MyPanel myPanel5;

        /// <summary>
        /// MyLable
        /// </summary>
        private MyLable lbl_Work;

        /// <summary>
        /// MyLable
        /// </summary>
        private MyLable lbl_Fre;

        /// <summary>
        /// MyLable
        /// </summary>
        private MyLable lbl_dB;

        /// <summary>
        /// MyLable
        /// </summary>
        private MyLable lbl_Id;

        /// <summary>
        /// MyLable
        /// </summary>
        private MyLable lbl_Q;

        /// <summary>
        /// 控制条
        /// </summary>
        private MyPanel myPanel3;

        /// <summary>
        /// PEQ模式
        /// </summary>
        private MyBaseButton btn_Peq;

        /// <summary>
        /// EQ直通
        /// </summary>
        private MyBaseButton btn_BypassEq;

        /// <summary>
        /// 清除
        /// </summary>
        private MyBaseButton btn_Flat;

        /// <summary>
        /// 分割线
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary>
        /// EQControl
        /// </summary>
        private MyPanel pnl_Eqc;

        /// <summary>
        /// EQControl
        /// </summary>
        private EqControl eq_24;

        /// <summary>
        /// EQ控制器24
        /// </summary>
        private EqControl eq_23;

        /// <summary>
        /// The band fields eq_0 to eq_24 are not read directly by the form logic. Every lookup goes
        /// through pnl_Eqc.Controls with the name "eq_" plus the band number.
        /// </summary>
        private EqControl eq_22;

        /// <summary>
        /// EQ控制器22
        /// </summary>
        private EqControl eq_21;

        private EqControl eq_20;

        private EqControl eq_19;

        private EqControl eq_18;

        private EqControl eq_17;

        private EqControl eq_16;

        private EqControl eq_15;

        private EqControl eq_14;

        private EqControl eq_13;

        private EqControl eq_12;

        private EqControl eq_11;

        private EqControl eq_10;

        private EqControl eq_9;

        private EqControl eq_8;

        private EqControl eq_7;

        private EqControl eq_6;

        /// <summary>
        /// EQ控制器6
        /// </summary>
        private EqControl eq_5;

        /// <summary>
        /// EQ控制器5
        /// </summary>
        private EqControl eq_4;

        /// <summary>
        /// EQ控制器4
        /// </summary>
        private EqControl eq_3;

        /// <summary>
        /// EQ控制器3
        /// </summary>
        private EqControl eq_2;

        /// <summary>
        /// EQ控制器2
        /// </summary>
        private EqControl eq_1;

        /// <summary>
        /// EQ控制器1
        /// </summary>
        private EqControl eq_0;

        /// <summary>
        /// 定时器
        /// </summary>
        private MyTimer tm_Send;
        /// <summary>
        /// RefreshHlp and cob_TypeH_SelectedIndexChanged rebuild this box's items, and its Tag
        /// holds the last chosen high-pass slope.
        /// </summary>
        private MyComboBox cob_SlopeH;
        /// <summary>
        /// These panels host the ResetEQ and BypassEQ buttons.
        /// </summary>
        private MyPanel myPanel4;
        private MyPanel myPanel6;
    }
}
