/*
 * An output-channel equalizer form that shows one channel's parametric EQ bands and high/low-pass
 * filters on the EqualizerList control, with the other output channels drawn as background curves.
 * Values come from the DevMess object stored in CSysMess.CurDevRow["mess"]. Drag events write
 * control values back into DevMess and arm a timer. That timer later builds the device frame, so
 * sends happen after a pause rather than on every mouse move. Mouse-up events send at once. When
 * AppCommon.LrLink is on and FindOtherChannel returns a partner, each change is cloned to the
 * partner channel. InitilFrom must run before the refresh methods, because they depend on
 * EqhltpList and Eq.ColorList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using AppControl;
using DevOperate;
using System.Data;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm, IChnForm
    {
        /// <summary>
        /// Filter names parsed from the device definition table in InitilFrom; bwList, lwList and
        /// bsList hold the part after the underscore for the ButterWorth, Linkwitz and Bessel
        /// families.
        /// </summary>
        private List<string> hltpList = new List<string>();
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        private List<string> bsList = new List<string>();
        /// <summary>
        /// Hex codes indexed by a filter's Type value. Convert.ToByte(..., 16) turns an entry such
        /// as "0A" into 10 before it is passed to the control.
        /// </summary>
        private List<string> EqhltpList = new List<string>();

        /// <summary>
        /// Output list last given to SetFilterList, stored as the same list reference.
        /// </summary>
        private List<string> _chnlist = new List<string>();

        /// <summary>
        /// Curve colours indexed by channel number. There are ten entries, so InitilFrom needs a
        /// channel count of ten or fewer.
        /// </summary>
        private Color[] colorlist = new Color[]{
             Color.Green,
            Color.Gold,
            Color.FromArgb(192, 000, 192),
             Color.Red,
             Color.FromArgb(156, 116, 132),
             Color.FromArgb(145, 230, 232),
             Color.FromArgb(255, 192, 255),
             Color.FromArgb(185, 244, 045),
             Color.FromArgb(103, 165, 216),
             Color.FromArgb(238, 106, 167)
            };

        private string _chn = "Out0";
        /// <summary>
        /// Selecting a channel by its "OutN" name recolours the main curve and reloads every band,
        /// so this setter must not be called before InitilFrom has filled Eq.ColorList.
        /// </summary>
        public string Channel
        {
            get { return _chn; }
            set
            {
                _chn = value;

                // "Out3" becomes 3, which is both the colour key and the channel index.
                int chn = int.Parse(_chn.Replace("Out", ""));
                Eq.MainCurveColor = Eq.ColorList[chn];
                RefreshForm();
            }
        }

        /// <summary>
        /// Replaced with "CH n" by RefreshForm; "Out0" becomes "CH 1".
        /// </summary>
        private string _chnName = "OUT 1";

        #region "声明控件"
        MyPanel myPanel6;
        MyTimer tmHlp;
        MyTimer tm_Send;
        EqualizerList Eq;
        #endregion

        /// <summary>
        /// Frm005 构造方法
        /// </summary>
        public Frm005()
        {
            InitializeComponent();

            // Both timers only send frames. The drag handlers set their state and enable them, and
            // each handler disables its own timer after sending.
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            tmHlp.Elapsed += new System.Timers.ElapsedEventHandler(tmHlp_Elapsed);

        }

        /// <summary>
        ///  初始化窗体内容
        /// </summary>
        public void InitilFrom()
        {
            // Assigns _chn directly rather than through Channel, so nothing is redrawn here;
            // RefreshForm must be called afterwards to show values.
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            _chn = "Out0";
            Eq.PeqCount = devMess.PeqList[_chn].Length;

            DataTable defTable = CSysMess.CurDevRow["defdt"] as DataTable;

            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            // fcTypes[0] must exist, so the definition table needs a Type row for the HP module on
            // Out channels.
            DataRow[] fcTypes = defTable.Select("module='HP' and chntype='Out' and parmname='Type' ");

            // fixedval has two '|'-separated halves of comma lists, for example
            // "ButterWorth_x,Bessel_y|0A,0B". That example gives hltpList [ButterWorth_x,
            // Bessel_y], EqhltpList [0A, 0B], bwList [x] and bsList [y].
            string hltpStr = fcTypes[0]["fixedval"].ToString().Replace("\n", "");
            string[] val = hltpStr.Split('|');

            string[] fctypeliststr = val[0].Split(',');
            hltpList = fctypeliststr.ToList();
            EqhltpList = val[1].Split(',').ToList();

            foreach (var item in fctypeliststr)
            {
                // Items whose prefix matches none of the three families stay in hltpList but go
                // into no family list.
                string[] filterInfo = item.Split('_');
                if (filterInfo[0].Equals("ButterWorth"))
                {
                    bwList.Add(filterInfo[1]);
                }
                else if (filterInfo[0].Equals("Bessel"))
                {
                    bsList.Add(filterInfo[1]);
                }
                else if (filterInfo[0].Equals("Linkwitz"))
                {
                    lwList.Add(filterInfo[1]);
                }
            }

            // Colours are rebuilt for every channel key, so calling InitilFrom again does not add
            // duplicate keys.
            Eq.ColorList.Clear();
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);

            int chn = int.Parse(_chn.Replace("Out", ""));
            for (int i = 0; i < devMess.HpList.Keys.Count; i++)
            {
                // _chn was just reset to "Out0", so the main curve takes the first colour.
                if (chn == i)
                {
                    Eq.MainCurveColor = colorlist[i];
                }
                Eq.ColorList.Add(i, colorlist[i]);
                // For these three product ids the per-channel colour goes to Frm004; for any other
                // id it goes to Frm001. The chosen form must be present in AppCommon.OpenForm.
                if (proid == 0xFF070303 || proid == 0x030D0000 || proid == 0x030E0000)
                {

                    Frm004 frm2 = AppCommon.OpenForm["Frm004"] as Frm004;

                    frm2.SetFilterColor(i, colorlist[i]);
                }
                else
                {
                    Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
                    frm1.SetFilterColor(i, colorlist[i]);
                }
            }
            // The band count is set again after the colour loop. The control then shows every band
            // and starts with band 0 selected.
            Eq.PeqCount = devMess.PeqList[_chn].Length;
            Eq.ShowNum = Eq.PeqCount;
            Eq.CurrEqIndex = 0;
        }
        /// <summary>
        /// 刷新窗体的内容
        /// </summary>
        public void RefreshForm()
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Starts true and is cleared by any band with Bypass 0, so AllByPass is true only when
            // every band is bypassed. An empty band list also leaves it true.
            bool byp = true;
            for (int i = 0; i < devMess.PeqList[_chn].Length; i++)
            {
                Eq.SetEq(i, devMess.PeqList[_chn][i].Peq.Type, devMess.PeqList[_chn][i].Peq.Fc, devMess.PeqList[_chn][i].Peq.Gain, devMess.PeqList[_chn][i].Peq.Q, devMess.PeqList[_chn][i].Peq.Bypass);
                if (devMess.PeqList[_chn][i].Peq.Bypass == 0)
                {
                    byp = false;
                }
            }
            Eq.AllByPass = byp;
            // The filter Type is used as an index into EqhltpList, and the hex entry there is the
            // byte the control expects. For example, Type 1 with EqhltpList[1] = "0C" gives 12.
            byte hp = Convert.ToByte(EqhltpList[(int)devMess.HpList[_chn].Hlpf.Type], 16);
            byte lp = Convert.ToByte(EqhltpList[(int)devMess.LpList[_chn].Hlpf.Type], 16);
            Eq.SetHlp("H", devMess.HpList[_chn].Hlpf.Fc, hp, devMess.HpList[_chn].Hlpf.Bypass);
            Eq.SetHlp("L", devMess.LpList[_chn].Hlpf.Fc, lp, devMess.LpList[_chn].Hlpf.Bypass);
            int num = int.Parse(_chn.Replace("Out", "")) + 1;
            _chnName = "CH " + num;
            Eq.Text = _chnName;
            // Resets the main curve to the current channel's colour, matching the Channel setter.
            Eq.MainCurveColor = Eq.ColorList[num - 1];

        }
        /// <summary>
        /// 刷新高低通内容
        /// </summary>
        public void RefreshHlp()
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;

            byte hp = Convert.ToByte(EqhltpList[(int)devMess.HpList[_chn].Hlpf.Type], 16);
            byte lp = Convert.ToByte(EqhltpList[(int)devMess.LpList[_chn].Hlpf.Type], 16);
            Eq.SetHlp("H", devMess.HpList[_chn].Hlpf.Fc, hp, devMess.HpList[_chn].Hlpf.Bypass);
            // The explicit float cast here does not appear in RefreshForm; both calls pass the
            // same Fc.
            Eq.SetHlp("L", (float)devMess.LpList[_chn].Hlpf.Fc, lp, devMess.LpList[_chn].Hlpf.Bypass);
        }
        /// <summary>
        /// 刷新均衡器的内容
        /// </summary>
        public void RefreshEq(int eqId)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            Eq.SetEq(eqId, devMess.PeqList[_chn][eqId].Peq.Type, devMess.PeqList[_chn][eqId].Peq.Fc, devMess.PeqList[_chn][eqId].Peq.Gain, devMess.PeqList[_chn][eqId].Peq.Q, devMess.PeqList[_chn][eqId].Peq.Bypass);
            bool byp = true;
            for (int i = 0; i < devMess.PeqList[_chn].Length; i++)
            {
                if (devMess.PeqList[_chn][i].Peq.Bypass == 0)
                {
                    byp = false;
                    break;
                }
            }
            Eq.AllByPass = byp;
        }

        /// <summary>
        /// 设置均衡的模式
        /// </summary>
        public void SetEqMode(bool isPeq)
        {
            // devMess is fetched but not used.
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (isPeq)
            {
                Eq.EqType = EqualizerList.OprateType.EQ;
            }
            else
            {
                // Fixed-type mode makes every band item visible before the type changes, so bands
                // hidden in EQ mode reappear.
                for (int i = 0; i < Eq.EqItems.Count; i++)
                {
                    Eq.EqItems[i].Visible = true;
                }
                Eq.EqType = EqualizerList.OprateType.FixType04;
            }
            Eq.Invalidate();
        }
        /// <summary>
        /// 均衡的移动事件
        /// </summary>
        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            // Copies the dragged band from the control into DevMess and mirrors it to Frm002, but
            // leaves the send to tm_Send, so a fast drag does not build a frame for each move.
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;

            int eqIndex = Eq.CurrEqIndex;
            devMess.PeqList[_chn][eqIndex].Peq.Bypass = Eq.MainPeqList[eqIndex].Bypass;
            devMess.PeqList[_chn][eqIndex].Peq.Fc = Eq.MainPeqList[eqIndex].Fc;
            devMess.PeqList[_chn][eqIndex].Peq.Gain = Eq.MainPeqList[eqIndex].Gain;
            devMess.PeqList[_chn][eqIndex].Peq.Q = Eq.MainPeqList[eqIndex].Q;
            devMess.PeqList[_chn][eqIndex].Peq.Type = Eq.MainPeqList[eqIndex].Type;
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.SetEqcValue(Eq.CurrEqIndex);
            string otherLrout = AppCommon.FindOtherChannel(_chn);

            if (AppCommon.LrLink && otherLrout != "")
            {
                int chn = int.Parse(otherLrout.Replace("Out", "").ToString());
                // Clone gives the linked channel its own Peq object, so later edits to one channel
                // do not change the other.
                devMess.PeqList[otherLrout][eqIndex].Peq = (Peq)devMess.PeqList[_chn][eqIndex].Peq.Clone();
                // The partner curve is redrawn only if SetFilterList registered it as a background
                // channel.
                if (Eq.PeqList.ContainsKey(chn))
                {
                    Eq.SetOtherEq(chn, eqIndex, devMess.PeqList[otherLrout][eqIndex].Peq.Type, devMess.PeqList[otherLrout][eqIndex].Peq.Fc, devMess.PeqList[otherLrout][eqIndex].Peq.Gain, devMess.PeqList[otherLrout][eqIndex].Peq.Q, devMess.PeqList[otherLrout][eqIndex].Peq.Bypass);

                }
            }
            // Re-enabling while the timer is already on keeps a single pending send.
            // tm_Send_Elapsed reads Eq.CurrEqIndex when it fires, not this EqIndex.
            tm_Send.EqIndex = eqIndex;
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// 设置另外的EQ
        /// </summary>
        public void SetOtherEq(int eqIndex, string lrout)
        {
            if (lrout == "") return;
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            int chn = int.Parse(lrout.Replace("Out", "").ToString());
            devMess.PeqList[lrout][eqIndex].Peq = (Peq)devMess.PeqList[_chn][eqIndex].Peq.Clone();
            if (Eq.PeqList.ContainsKey(chn))
            {
                Eq.SetOtherEq(chn, eqIndex, devMess.PeqList[lrout][eqIndex].Peq.Type, devMess.PeqList[lrout][eqIndex].Peq.Fc, devMess.PeqList[lrout][eqIndex].Peq.Gain, devMess.PeqList[lrout][eqIndex].Peq.Q, devMess.PeqList[lrout][eqIndex].Peq.Bypass);

            }
        }
        /// <summary>
        /// 设置另外的高低通
        /// </summary>
        public void SetOtherHlp(string HorL, string lrout)
        {
            if (lrout == "") return;
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            int chn = int.Parse(lrout.Replace("Out", "").ToString());
            // Channels not registered by SetFilterList have no curve to redraw.
            if (!Eq.HLpList.ContainsKey(chn)) return;
            byte cutoff;
            if (HorL == "H")
            {
                cutoff = Convert.ToByte(EqhltpList[(int)devMess.HpList[lrout].Hlpf.Type], 16);
                Eq.SetOtherHlp(chn, HorL, devMess.HpList[lrout].Hlpf.Fc, cutoff, devMess.HpList[lrout].Hlpf.Bypass);
            }
            else
            {
                cutoff = Convert.ToByte(EqhltpList[(int)devMess.LpList[lrout].Hlpf.Type], 16);
                Eq.SetOtherHlp(chn, HorL, devMess.LpList[lrout].Hlpf.Fc, cutoff, devMess.LpList[lrout].Hlpf.Bypass);
            }
        }
        /// <summary>
        /// 设置均衡的控制标识
        /// </summary>
        public void SetEqSelect(string EqOrHOrL, int index)
        {
            if (EqOrHOrL == "Eq")
            {
                Eq.CurrEqIndex = index;
                Eq.SelectType = EqualizerList.Select.Eq;
            }
            else if (EqOrHOrL == "H")
            {
                Eq.SelectedHlpIndex = 0;
                Eq.SelectType = EqualizerList.Select.Hp;

            }
            else if (EqOrHOrL == "L")
            {
                Eq.SelectedHlpIndex = 1;
                Eq.SelectType = EqualizerList.Select.Lp;
            }
        }

        /// <summary>
        /// EQ选中改变事件
        /// </summary>
        private void Eq_EqPressed(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;

            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;

            frm2.SetEqcActivity(Eq.CurrEqIndex);
        }

        /// <summary>
        /// EQ鼠标抬起事件
        /// </summary>
        private void Eq_EqMouseUp(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            int eqIndex = Eq.CurrEqIndex;

            devMess.PeqList[_chn][eqIndex].Peq.Bypass = Eq.MainPeqList[eqIndex].Bypass;
            devMess.PeqList[_chn][eqIndex].Peq.Fc = Eq.MainPeqList[eqIndex].Fc;
            devMess.PeqList[_chn][eqIndex].Peq.Gain = Eq.MainPeqList[eqIndex].Gain;
            devMess.PeqList[_chn][eqIndex].Peq.Q = Eq.MainPeqList[eqIndex].Q;
            devMess.PeqList[_chn][eqIndex].Peq.Type = Eq.MainPeqList[eqIndex].Type;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.PeqList[_chn][eqIndex], (ushort)FunCodes_Pro.ProjectSet, false);

            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.SetEqcValue(Eq.CurrEqIndex);
            string otherLrout = AppCommon.FindOtherChannel(_chn);

            if (AppCommon.LrLink && otherLrout != "")
            {
                // The partner's curve is not redrawn here; Eq_PeqMoved already did that during the
                // drag.
                devMess.PeqList[otherLrout][eqIndex].Peq = (Peq)devMess.PeqList[_chn][eqIndex].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.PeqList[otherLrout][eqIndex], (ushort)FunCodes_Pro.ProjectSet, false);

            }

        }

        /// <summary>
        /// 均衡发送计时器
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.PeqList[_chn][Eq.CurrEqIndex], (ushort)FunCodes_Pro.ProjectSet, false);
            string otherLrout = AppCommon.FindOtherChannel(_chn);
            if (AppCommon.LrLink && otherLrout != "")
            {
                devMess.PeqList[otherLrout][Eq.CurrEqIndex].Peq = (Peq)devMess.PeqList[_chn][Eq.CurrEqIndex].Peq.Clone();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.PeqList[otherLrout][Eq.CurrEqIndex], (ushort)FunCodes_Pro.ProjectSet, false);
            }
            tm_Send.Enabled = false;
        }
        /// <summary>
        /// 高低通滑动事件
        /// </summary>
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            // The speaker setting for this channel comes from the first row of AppCommon.OutSetDt
            // that matches _chn, so such a row must exist.
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;

            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + _chn + "'");
            byte spk = Convert.ToByte(dr[0]["spk"]);
            string otherLrout = AppCommon.FindOtherChannel(_chn);
            if (Eq.SelectedHlpItem.HorL == "H")
            {

                // When spk is 4, the high-pass cannot be dragged below 1000 Hz. A value of 800 is
                // pushed back to 1000 on the control before it is stored.
                if (spk == 4)
                {
                    if (Eq.MainHLpList[0].Fc < 1000)
                        Eq.SetHlpFc("H", 1000);
                }

                devMess.HpList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                // 20 Hz is the lowest high-pass position and counts as bypass, for example Fc 20
                // gives Bypass 1 and Fc 21 gives Bypass 0. The low-pass branch does the same at
                // 22000 Hz.
                devMess.HpList[_chn].Hlpf.Bypass = (byte)(devMess.HpList[_chn].Hlpf.Fc == 20 ? 1 : 0);
                Eq.MainHLpList[0].Enable = devMess.HpList[_chn].Hlpf.Bypass;
                if (AppCommon.LrLink && otherLrout != "")
                {
                    int chn = int.Parse(otherLrout.Replace("Out", "").ToString());

                    // The whole Hlpf is cloned, so the partner also gets the current channel's
                    // Type and Bypass, not only Fc.
                    devMess.HpList[otherLrout].Hlpf = (Hlpf)devMess.HpList[_chn].Hlpf.Clone();
                    if (Eq.HLpList.ContainsKey(chn))
                    {
                        byte cutoff = Convert.ToByte(EqhltpList[(int)devMess.HpList[otherLrout].Hlpf.Type], 16);
                        Eq.SetOtherHlp(chn, "H", (float)devMess.HpList[otherLrout].Hlpf.Fc, cutoff, devMess.HpList[otherLrout].Hlpf.Bypass);
                    }
                }
            }
            else
            {
                devMess.LpList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                devMess.LpList[_chn].Hlpf.Bypass = (byte)(devMess.LpList[_chn].Hlpf.Fc == 22000 ? 1 : 0);
                Eq.MainHLpList[1].Enable = devMess.LpList[_chn].Hlpf.Bypass;
                if (AppCommon.LrLink && otherLrout != "")
                {
                    int chn = int.Parse(otherLrout.Replace("Out", "").ToString());

                    devMess.LpList[otherLrout].Hlpf = (Hlpf)devMess.LpList[_chn].Hlpf.Clone();
                    if (Eq.HLpList.ContainsKey(chn))
                    {
                        byte cutoff = Convert.ToByte(EqhltpList[(int)devMess.LpList[otherLrout].Hlpf.Type], 16);
                        Eq.SetOtherHlp(chn, "L", (float)devMess.LpList[otherLrout].Hlpf.Fc, cutoff, devMess.LpList[otherLrout].Hlpf.Bypass);
                    }
                }
            }

            // Frm002 shows the new frequencies right away, while the device frame waits for tmHlp.
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.RefreshHlpHz();
            // The timer stores which filter was dragged, because the selection may change before
            // it fires.
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }
        /// <summary>
        /// 高低通鼠标抬起事件
        /// </summary>
        private void Eq_HlpMouseUp(object sender, EventArgs e)
        {

            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            string otherLrout = AppCommon.FindOtherChannel(_chn);
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                devMess.HpList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                devMess.HpList[_chn].Hlpf.Bypass = (byte)(devMess.HpList[_chn].Hlpf.Fc == 20 ? 1 : 0);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.HpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && otherLrout != "")
                {
                    devMess.HpList[otherLrout].Hlpf.Fc = devMess.HpList[_chn].Hlpf.Fc;
                    devMess.HpList[otherLrout].Hlpf.Bypass = (byte)(devMess.HpList[otherLrout].Hlpf.Fc == 20 ? 1 : 0);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.HpList[otherLrout], (ushort)FunCodes_Pro.ParamSet, false);

                }
            }
            else
            {
                devMess.LpList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                devMess.LpList[_chn].Hlpf.Bypass = (byte)(devMess.LpList[_chn].Hlpf.Fc == 22000 ? 1 : 0);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.LpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && otherLrout != "")
                {
                    devMess.LpList[otherLrout].Hlpf.Fc = devMess.LpList[_chn].Hlpf.Fc;
                    devMess.LpList[otherLrout].Hlpf.Bypass = (byte)(devMess.LpList[otherLrout].Hlpf.Fc == 22000 ? 1 : 0);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.LpList[otherLrout], (ushort)FunCodes_Pro.ParamSet, false);

                }
            }
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.RefreshHlpHz();
        }
        /// <summary>
        /// 高低通移动计时器
        /// </summary>
        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            string otherLrout = AppCommon.FindOtherChannel(_chn);
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.HpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && otherLrout != "")
                {
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.HpList[otherLrout], (ushort)FunCodes_Pro.ParamSet, false);
                }
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.LpList[_chn], (ushort)FunCodes_Pro.ParamSet, false);
                if (AppCommon.LrLink && otherLrout != "")
                {
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.LpList[otherLrout], (ushort)FunCodes_Pro.ParamSet, false);
                }
            }
            tmHlp.Enabled = false;
        }
        /// <summary>
        /// 设置其他声道的滤波曲线集合
        /// </summary>
        public void SetFilterList(List<string> outlist, string currChn)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The keys are copied to an array first so that removing entries does not disturb the
            // collection being looped over.
            int[] temp = Eq.PeqList.Keys.ToArray();
            foreach (int tp in temp)
            {
                if (Eq.PeqList.ContainsKey(tp))
                    Eq.PeqList.Remove(tp);
                if (Eq.HLpList.ContainsKey(tp))
                    Eq.HLpList.Remove(tp);
            }
            _chnlist = outlist;
            foreach (string str in outlist)
            {
                int chn = int.Parse(str.Replace("Out", "").ToString());
                if (str == _chn)
                {

                }
                else
                {
                    // Slot 0 is the high-pass and slot 1 the low-pass, matching the "H" and "L"
                    // calls just below.
                    EqualizerList.Hlp[] hlps = new EqualizerList.Hlp[2];
                    hlps[1].Type = 1;
                    Eq.HLpList.Add(chn, hlps);
                    byte hp = Convert.ToByte(EqhltpList[(int)devMess.HpList[str].Hlpf.Type], 16);
                    byte lp = Convert.ToByte(EqhltpList[(int)devMess.LpList[str].Hlpf.Type], 16);
                    Eq.SetOtherHlp(chn, "H", devMess.HpList[str].Hlpf.Fc, hp, devMess.HpList[str].Hlpf.Bypass);
                    Eq.SetOtherHlp(chn, "L", devMess.LpList[str].Hlpf.Fc, lp, devMess.LpList[str].Hlpf.Bypass);

                    // The array is sized to this channel's band count, which may differ from the
                    // main channel's band count.
                    EqualizerList.Peq[] peqs = new EqualizerList.Peq[devMess.PeqList[str].Length];
                    Eq.PeqList.Add(chn, peqs);
                    for (int i = 0; i < devMess.PeqList[str].Length; i++)
                    {
                        Eq.SetOtherEq(chn, i, devMess.PeqList[str][i].Peq.Type, devMess.PeqList[str][i].Peq.Fc, devMess.PeqList[str][i].Peq.Gain, devMess.PeqList[str][i].Peq.Q, devMess.PeqList[str][i].Peq.Bypass);
                    }
                }
            }
            // Forces one repaint after all background curves are added, not one repaint per curve.
            Eq.Invalidate();
        }
        #region 解决重绘闪烁
        /// <summary>
        /// 解决重绘闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams @params = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED extended style, which makes the window paint
                // itself and its child controls double-buffered from the bottom up, removing
                // flicker during redraws.
                @params.ExStyle |= 0x02000000;
                return @params;
            }
        }
        #endregion
    }
}
