/*
 * Hosts two embedded forms, Frm004a and Frm004b, inside pnl_F and shows one at a time, with a side
 * column of buttons that change the device described by CSysMess.CurDevRow. The input-mode buttons
 * and the context menu each write one field of that row's DevMess and build one frame. Save writes
 * the output, input, mixer and filter settings to an XML DataSet file. Load reads such a file back
 * into DevMess and queues one frame per setting. When the device is online, btn_Load_Click sends
 * the first frame and ReadForAck sends each next one when an ack with error 0 arrives for that
 * device, moving the progress bar until the queue is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using AppControl;
using DevOperate;
using AppHelper;
using System.Globalization;
using AppRes;

namespace AppClient
{
    public partial class Frm004 : BaseForm, IForm, IChnForm, ILangForm
    {
        #region Field
        /// <summary>
        /// Frames built by btn_Load_Click that are still waiting to be sent; ReadForAck dequeues
        /// one per successful ack, so they go to DataSend one at a time in the order they were
        /// built.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// True only while a load is being sent; ReadForAck ignores every ack while it is false.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// The guid of the device a load is sent to; acks from other devices are ignored.
        /// </summary>
        private string _readKey = null;
        /// <summary>
        /// Output channel key used to index dm.ChModeList in btn_Link_Click; InitilFrom resets it
        /// to "Out0".
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// Menu texts; the position of each text becomes the number in its item name, which
        /// item_Click turns back into the select value.
        /// </summary>
        private string[] _selectList = new string[] { "1档", "2档", "3档", "4档" };
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the context menu, embeds Frm004b and then Frm004a in pnl_F, and subscribes to
        /// device acks. Later code finds the embedded forms with pnl_F.Controls["Frm004a"] and
        /// ["Frm004b"], so those lookups depend on the Name values of those forms.
        /// </summary>
        public Frm004()
        {
            InitializeComponent();

            #region 初始化菜单
            int nIndex = 0;
            // Removes the four items created by InitializeComponent, whose Click events are not
            // wired there, so the menu holds only the items built below.
            Menu_Fc.Items.Clear();
            // Height starts at 5 and grows by 23 for each item: the four texts give 5 + 4 × 23 =
            // 97.
            Menu_Fc.Height = 5;
            foreach (string itemText in _selectList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                item.Size = new Size(137, 23);
                // item_Click parses this name back to an index, for example "ts_2" gives 2.
                item.Name = "ts_" + nIndex;
                item.Text = itemText;
                item.Click += new EventHandler(item_Click);
                Menu_Fc.Items.Add(item);
                Menu_Fc.Height += 23;
                nIndex++;
            }
            #endregion

            Frm004b fb = new Frm004b();
            // WinForms refuses to add a top-level Form to another control's Controls, so TopLevel
            // must be false before the Add.
            fb.TopLevel = false;
            pnl_F.Controls.Add(fb);
            fb.Show();
            Frm004a fa = new Frm004a();
            fa.TopLevel = false;
            pnl_F.Controls.Add(fa);
            fa.Show();

            // This handler receives acks from every device; ReadForAck drops those whose key is
            // not _readKey.
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Starts locked: while true, btn_Mix and btn_RestOut only show tip M0001.
        /// </summary>
        private bool _lock = true;
        public bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }
        /// <summary>
        /// True while Frm004b is shown in place of Frm004a; decides btn_Mix's text and colour here
        /// and in SetLanguage.
        /// </summary>
        private bool _edit = false;
        /// <summary>
        /// 窗体打开的通道，Out1,Out2...
        /// </summary>
        public string Channel
        {
            get { return _chn; }
            // Stores the channel and passes it on to Frm004a.
            set
            {
                _chn = value;
                #region 刷新数据
                DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
                Frm004a f0 = pnl_F.Controls["Frm004a"] as Frm004a;
                f0.Channel = _chn;
                #endregion
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Resets the channel to "Out0", runs InitilFrom on each embedded IForm, then shows Frm004a
        /// over a hidden Frm004b and puts btn_Mix back in its non-edit text and colour.
        /// </summary>
        public void InitilFrom()
        {
            _chn = "Out0";
            //---通知控件执行初始化操作
            foreach (Control control in pnl_F.Controls)
            {
                if (!(control is IForm)) continue;
                IForm ic = control as IForm;
                ic.InitilFrom();
            }
            Frm004b mixerForm = pnl_F.Controls["Frm004b"] as Frm004b;
            Frm004a audioForm = pnl_F.Controls["Frm004a"] as Frm004a;
            mixerForm.Visible = false;
            audioForm.Visible = true;
            audioForm.BringToFront();
            btn_Mix.Text = AppCommon.GetText("C0020");
            _edit = false;
            btn_Mix.BaseColor = Color.FromArgb(39, 52, 68);
        }
        /// <summary>
        /// Refreshes each embedded IForm and Frm003, then marks the input-mode button that matches
        /// dm.Audio.InputMode.Mode.
        /// </summary>
        public void RefreshForm()
        {
            //---通知控件刷新数据
            foreach (Control control in pnl_F.Controls)
            {
                if (!(control is IForm)) continue;
                IForm ic = control as IForm;
                ic.RefreshForm();
            }
            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
            f3.RefreshForm();
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // Mode 0 gives "btn_0" and mode 1 gives "btn_1". Any other value matches neither
            // branch and leaves both colours as they were.
            string btnName = "btn_" + dm.Audio.InputMode.Mode;
            if (btnName == "btn_0")//四通道
            {
                btn_0.BaseColor = Color.Green;
                btn_1.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (btnName == "btn_1")//二通道
            {
                btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                btn_1.BaseColor = Color.Green;
            }
            // For these two product ids both input buttons take the texts C0069 and C0070;
            // SetLanguage repeats this after a language change.
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            if (proid == 0x030D0000 || proid == 0x030E0000)
            {
                btn_0.Text = AppCommon.GetText("C0069");
                btn_1.Text = AppCommon.GetText("C0070");
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Takes the mode from the clicked button's name ("btn_1" gives 1), stores it in dm.Audio,
        /// builds a ParamSet frame without using its return value, marks the chosen button and asks
        /// Frm004b to refresh its mixer.
        /// </summary>
        private void btn_Input_Click(object sender, EventArgs e)
        {
            MyBaseButton cmb = sender as MyBaseButton;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            uint inputCh = Convert.ToUInt32(cmb.Name.Replace("btn_", ""));
            dm.Audio.InputMode.Mode = inputCh;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.Audio, (ushort)FunCodes_Pro.ParamSet, false);
            if (cmb.Name == "btn_0")//四通道
            {
                btn_0.BaseColor = Color.Green;
                btn_1.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (cmb.Name == "btn_1")//二通道
            {
                btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                btn_1.BaseColor = Color.Green;
            }
            Frm004b fb = pnl_F.Controls["Frm004b"] as Frm004b;
            fb.RefreshMixer();//刷新数据
        }

        /// <summary>
        /// Asks for confirmation, reads a saved file, writes every setting in it into DevMess and
        /// queues one frame per setting. It then starts sending when the device is online, or only
        /// refreshes the views when it is not. Any exception is shown as a tip.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppCommon.ShowYesNoQuestion("M0003") != DialogResult.Yes)
                    return;
                OpenFileDialog f = new OpenFileDialog();
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                // The file extension is the product's exname plus "ChMap". It stays "680ChMap"
                // when the product id is not in DevListDt. For example, exname "X" gives the
                // filter "XChMap files(*.XChMap)|*.XChMap".
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                string sfile = "680ChMap";
                if (rows.Length > 0) sfile = rows[0]["exname"].ToString() + "ChMap";//680ChMap
                f.Filter = sfile + " files(*." + sfile + ")|*." + sfile;
                f.FilterIndex = 2;
                f.RestoreDirectory = true;
                if (f.ShowDialog() != DialogResult.OK) return;
                DataSet ds = new DataSet();
                // btn_Save_Click writes the tables in this order: the output table named after the
                // proid, "InSet", "Mix", then "Hlp". So Tables[0], Tables[1], Tables[2] and
                // Tables["Hlp"] below refer to those tables.
                ds.ReadXml(f.FileName);
                if (ds.Tables.Count == 0)
                {
                    AppCommon.ShowTips("M0004");
                    return;
                }
                uint proid2 = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
                // Save names the first table after the product id. Any other name means the file
                // was not saved for this product.
                if (ds.Tables[0].TableName != proid2.ToString())
                {
                    AppCommon.ShowTips("M0005");
                    return;
                }
                // The loaded output table replaces the shared OutSetDt, which btn_Save_Click
                // writes out later.
                AppCommon.OutSetDt = ds.Tables[0];
                // Clears frames left from an earlier load so that only this file's frames are
                // sent.
                _frameQueue.Clear();
                DataFrame Frame = null;
                DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

                #region 输出加载
                string newChn;
                foreach (DataRow dr in AppCommon.OutSetDt.Rows)
                {
                    #region 通道参数
                    //通道名称
                    newChn = dr["chn"].ToString();
                    // Side, Site and Spk must parse as 0–255. Otherwise Byte.Parse throws, the
                    // outer catch shows the exception, and nothing is sent, although the fields
                    // already written to dm keep their new values.
                    dm.ChModeList[newChn].ChMode.Side = Byte.Parse(dr["Side"].ToString());
                    dm.ChModeList[newChn].ChMode.Site = Byte.Parse(dr["Site"].ToString());
                    dm.ChModeList[newChn].ChMode.Speaker = Byte.Parse(dr["Spk"].ToString());
                    Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.ChModeList[newChn], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(Frame);
                    // Each loaded output channel's gain is set to -20 whatever the file holds, and
                    // its frame uses the ProjectSet code instead of ParamSet.
                    dm.GainList[newChn].Gain.Value = -20;
                    Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[newChn], (ushort)FunCodes_Pro.ProjectSet);
                    _frameQueue.Enqueue(Frame);
                    #endregion

                    #region 高通滤波
                    // With no "H" row for the channel, the high-pass settings and frames stay as
                    // they were; the low-pass lookup below works the same way with "L".
                    DataRow[] mdH = ds.Tables["Hlp"].Select("md='H' and chn='" + newChn + "'");
                    if (mdH.Length > 0)
                    {
                        dm.HpList[newChn].Hlpf.Fc = Convert.ToUInt32(mdH[0]["fc"].ToString());
                        dm.HpList[newChn].Hlpf.Type = Convert.ToByte(mdH[0]["type"].ToString());
                        dm.HpList[newChn].Hlpf.Bypass = Convert.ToByte(mdH[0]["bypass"].ToString());
                        dm.HpList[newChn].Hlpf.Unused1 = Convert.ToByte(mdH[0]["unused1"].ToString());
                        dm.HpList[newChn].Hlpf.Unused2 = Convert.ToByte(mdH[0]["unused2"].ToString());
                        Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpList[newChn], (ushort)FunCodes_Pro.ParamSet);
                        _frameQueue.Enqueue(Frame);
                    }
                    #endregion

                    #region 低通滤波
                    DataRow[] mdL = ds.Tables["Hlp"].Select("md='L' and chn='" + newChn + "'");
                    if (mdL.Length > 0)
                    {
                        dm.LpList[newChn].Hlpf.Fc = Convert.ToUInt32(mdL[0]["fc"].ToString());
                        dm.LpList[newChn].Hlpf.Type = Convert.ToByte(mdL[0]["type"].ToString());
                        dm.LpList[newChn].Hlpf.Bypass = Convert.ToByte(mdL[0]["bypass"].ToString());
                        dm.LpList[newChn].Hlpf.Unused1 = Convert.ToByte(mdL[0]["unused1"].ToString());
                        dm.LpList[newChn].Hlpf.Unused2 = Convert.ToByte(mdL[0]["unused2"].ToString());
                        Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpList[newChn], (ushort)FunCodes_Pro.ParamSet);
                        _frameQueue.Enqueue(Frame);
                    }
                    #endregion
                }
                #endregion

                #region 输入加载
                // Input rows carry only channel mode fields, so each input channel adds one frame.
                AppCommon.InSetDt = ds.Tables[1];
                foreach (DataRow dr in AppCommon.InSetDt.Rows)
                {
                    #region 通道参数
                    newChn = dr["chn"].ToString();
                    dm.ChModeList[newChn].ChMode.Side = Byte.Parse(dr["Side"].ToString());
                    dm.ChModeList[newChn].ChMode.Site = Byte.Parse(dr["Site"].ToString());
                    dm.ChModeList[newChn].ChMode.Speaker = Byte.Parse(dr["Spk"].ToString());
                    Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.ChModeList[newChn], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(Frame);
                    #endregion
                }
                #endregion

                #region 交叉点
                // Gains are parsed with the invariant culture, which matches how DataSet.WriteXml
                // writes the Single gain column, so a value such as "-3.5" reads back the same
                // under any locale.
                CultureInfo cInfo = CultureInfo.InvariantCulture;
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // Mixer entries are keyed first by input number, then by the "key" string.
                    // Phase is saved but not read back here.
                    uint input = Convert.ToUInt32(dr["input"]);
                    newChn = dr["key"].ToString();
                    Byte mute = Byte.Parse(dr["mute"].ToString());
                    dm.IOMixerList[input][newChn].Mixer.Mute = mute;
                    dm.IOMixerList[input][newChn].Mixer.Gain = float.Parse(dr["gain"].ToString(), cInfo);
                    Frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.IOMixerList[input][newChn], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(Frame);
                }
                #endregion

                //刷新
                AppCommon.RefreshInMode(CSysMess.CurDevRow);
                // Without frames or an online device, only the local views are refreshed and
                // nothing is sent.
                AppCommon.RefreshOutMode(CSysMess.CurDevRow);

                if (_frameQueue.Count > 0 && dm.Online)
                {
                    Form form = FindMainForm();//获取主窗体指引
                    AppCommon.SetBar(form as FrmMain);
                    FrmBar bar = (form as FrmMain).Controls["FrmBar"] as FrmBar;
                    // Maximum is the full frame count before the first dequeue. For 10 frames this
                    // send is the first, nine more follow one per ack, and the final ack sets
                    // BarValue to 10.
                    bar.Maximum = _frameQueue.Count;
                    // The key and flag are set before the first frame is queued so that its ack
                    // already matches in ReadForAck.
                    _readKey = CSysMess.CurDevRow["guid"].ToString();
                    _isRead = true;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
                else
                {
                    #region 刷新数据
                    RefreshForm();
                    Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f3.RefreshForm();
                    Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
                    f5.RefreshForm();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// Asks for a path, then writes four tables in the order btn_Load_Click reads them: output
        /// settings named after the proid, "InSet", "Mix" and "Hlp". The file is XML in gb2312. Any
        /// exception is shown as a tip.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                string sfile = "680ChMap";
                if (rows.Length > 0) sfile = rows[0]["exname"].ToString() + "ChMap";//680ChMap
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = sfile + " files(*." + sfile + ")|*." + sfile;
                f.FilterIndex = 2;
                f.RestoreDirectory = true;
                if (f.ShowDialog() != DialogResult.OK) return;
                string filepath = f.FileName;
                // The extension is added only when ".<ext>" appears nowhere in the path, so a name
                // that already contains it anywhere is kept as typed.
                if (!filepath.Contains("." + sfile))
                {
                    filepath = filepath + "." + sfile;
                }
                DataSet ds = new DataSet();
                // The name is set on the shared OutSetDt itself before copying; btn_Load_Click
                // rejects files whose first table has a different name.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                // A DataTable can belong to only one DataSet, so copies of the shared tables are
                // added instead of the tables themselves.
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
                AppCommon.InSetDt.TableName = "InSet";
                ds.Tables.Add(AppCommon.InSetDt.Copy());
                DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

                #region 交叉点开关矩阵
                // Columns added without a type hold strings, so input, key, mute and phase are
                // written as text and only gain is typed as Single.
                DataTable dtMix = new DataTable();
                dtMix.Columns.Add("input");
                dtMix.Columns.Add("key");
                dtMix.Columns.Add("mute");
                dtMix.Columns.Add("phase");
                dtMix.Columns.Add("gain", typeof(Single));
                foreach (UInt32 input in dm.IOMixerList.Keys)
                {
                    foreach (string key in dm.IOMixerList[input].Keys)
                    {
                        string newChn = key;
                        DataRow dr = dtMix.NewRow();
                        dr["input"] = input;
                        dr["key"] = key;
                        dr["mute"] = dm.IOMixerList[input][key].Mixer.Mute;
                        dr["phase"] = dm.IOMixerList[input][key].Mixer.Phase;
                        dr["gain"] = dm.IOMixerList[input][key].Mixer.Gain;
                        dtMix.Rows.Add(dr);
                    }
                }
                dtMix.TableName = "Mix";
                ds.Tables.Add(dtMix);
                #endregion

                #region 低高通滤波
                // One row per high-pass entry with md "H" and one per low-pass entry with md "L";
                // btn_Load_Click selects them by md and chn.
                DataTable dtHl = new DataTable();
                dtHl.Columns.Add("chn");
                dtHl.Columns.Add("md");
                dtHl.Columns.Add("fc");
                dtHl.Columns.Add("type");
                dtHl.Columns.Add("bypass");
                dtHl.Columns.Add("unused1");
                dtHl.Columns.Add("unused2");
                foreach (string newChn in dm.HpList.Keys)
                {
                    DataRow dr = dtHl.NewRow();
                    dr["md"] = "H";
                    dr["chn"] = newChn;
                    dr["fc"] = dm.HpList[newChn].Hlpf.Fc;
                    dr["type"] = dm.HpList[newChn].Hlpf.Type;
                    dr["bypass"] = dm.HpList[newChn].Hlpf.Bypass;
                    dr["unused1"] = dm.HpList[newChn].Hlpf.Unused1;
                    dr["unused2"] = dm.HpList[newChn].Hlpf.Unused2;
                    dtHl.Rows.Add(dr);
                }
                foreach (string newChn in dm.LpList.Keys)
                {
                    DataRow dr = dtHl.NewRow();
                    dr["md"] = "L";
                    dr["chn"] = newChn;
                    dr["fc"] = dm.LpList[newChn].Hlpf.Fc;
                    dr["type"] = dm.LpList[newChn].Hlpf.Type;
                    dr["bypass"] = dm.LpList[newChn].Hlpf.Bypass;
                    dr["unused1"] = dm.LpList[newChn].Hlpf.Unused1;
                    dr["unused2"] = dm.LpList[newChn].Hlpf.Unused2;
                    dtHl.Rows.Add(dr);
                }
                dtHl.TableName = "Hlp";
                ds.Tables.Add(dtHl);
                #endregion

                // WriteStartDocument puts the XML declaration first, and the DataSet is written
                // through an indented writer with 6 spaces per level.
                FileStream stm = new FileStream(filepath, FileMode.Create);
                XmlTextWriter xm = new XmlTextWriter(stm, System.Text.Encoding.GetEncoding("gb2312"));
                xm.Formatting = Formatting.Indented;
                xm.Indentation = 6;
                xm.WriteStartDocument();
                ds.WriteXml(xm);
                xm.Close();
                stm.Close();
                AppCommon.ShowTips("M0002");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// Toggles the global AppCommon.LrLink. Turning it on first opens Frm006 with the current
        /// channel's Side and stops unless that dialog returns OK. Turning it off asks nothing. The
        /// button text and colour follow the new state, and Frm004a is told to update.
        /// </summary>
        private void btn_Link_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            if (!AppCommon.LrLink)
            {
                Frm006 fm = new Frm006();
                fm.LeftRight = dm.ChModeList[_chn].ChMode.Side;
                fm.ShowDialog();
                if (fm.DialogResult != DialogResult.OK) return;
            }

            AppCommon.LrLink = AppCommon.LrLink ? false : true;
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            btn_Link.BaseColor = AppCommon.LrLink ? Color.Green : Color.FromArgb(39, 52, 68);
            Frm004a fma = pnl_F.Controls["Frm004a"] as Frm004a;
            fma.SetLink();
            fma.SetChnFilter();
        }

        /// <summary>
        /// When unlocked, each click swaps which embedded form is shown, refreshes the one brought
        /// to the front, and flips _edit together with btn_Mix's text and colour.
        /// </summary>
        private void btn_Mix_Click(object sender, EventArgs e)
        {
            if (_lock)
            {
                AppCommon.ShowTips("M0001");
            }
            else
            {
                Frm004b fb = pnl_F.Controls["Frm004b"] as Frm004b;
                Frm004a fa = pnl_F.Controls["Frm004a"] as Frm004a;
                if (_edit)
                {
                    fb.Visible = false;
                    fa.Visible = true;
                    fa.BringToFront();
                    fa.RefreshForm();//刷新数据
                    _edit = false;
                    btn_Mix.Text = AppCommon.GetText("C0020");
                }
                else
                {
                    fa.Visible = false;
                    fb.Visible = true;
                    fb.BringToFront();
                    fb.RefreshForm();//刷新数据
                    _edit = true;
                    btn_Mix.Text = AppCommon.GetText("C0021");
                }
                btn_Mix.BaseColor = _edit ? Color.Green : Color.FromArgb(39, 52, 68);
            }
        }

        /// <summary>
        /// When unlocked, opens Frm007 as a modal dialog.
        /// </summary>
        private void btn_RestOut_Click(object sender, EventArgs e)
        {
            if (_lock)
            {
                AppCommon.ShowTips("M0001");
            }
            else
            {
                Frm007 fm = new Frm007();
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// 读取设备响应
        /// </summary>
        /// <param name="key"></param>
        /// <param name="err"></param>
        private void ReadForAck(string key, uint err)
        {
            // Invoke needs a window handle, so acks that arrive before the handle exists are
            // dropped. Invoke runs the body on the UI thread, where btn_Load_Click also changes
            // the queue and flags.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate
            {
                if (!_isRead) return;
                if (key != _readKey) return;
                FrmMain form = FindMainForm() as FrmMain;
                FrmBar bar = form.Controls["FrmBar"] as FrmBar;
                // Without the bar this returns before sending the next frame, so the load stays
                // pending with _isRead still true.
                if (bar == null) return;
                // A failed ack ends the load: the frames left are dropped and the bar closes.
                if (err != 0)
                {
                    _frameQueue.Clear();
                    RefreshForm();
                    bar.Close();
                    _isRead = false;
                    return;
                }
                // An empty queue means this ack answers the last frame: the views refresh, the bar
                // is filled and closed, and the load ends.
                if (_frameQueue.Count == 0)
                {
                    #region 刷新数据
                    RefreshForm();
                    Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f3.RefreshForm();
                    bar.BarValue = bar.Maximum;
                    bar.Close();
                    _isRead = false;
                    #endregion
                }
                else
                {
                    // Key equals _readKey here, so the next frame goes to the same device's send
                    // list.
                    bar.BarValue++;//进度条
                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
            }));
        }

        /// <summary>
        /// Returns the first open FrmMain in Application.OpenForms, or null if none is open.
        /// </summary>
        private Form FindMainForm()
        {
            Form form = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is FrmMain) { form = f; break; }
            }
            return form;
        }

        /// <summary>
        /// Turns the item name into the select value ("ts_3" gives 3) and builds a ParamSet frame
        /// only when that value differs from the current dm.InTrim select.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            Byte nIndex = Convert.ToByte(ts.Name.Replace("ts_", ""));
            if (dm.InTrim.InTrim.Select == (uint)nIndex) return;
            dm.InTrim.InTrim.Select = (uint)nIndex;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.InTrim, (ushort)FunCodes_Pro.ParamSet, false);
        }
        #endregion

        #region ILangForm 成员
        /// <summary>
        /// Passes the filter colour on to Frm004a.
        /// </summary>
        public void SetFilterColor(int Id, Color c)
        {
            Frm004a fa = pnl_F.Controls["Frm004a"] as Frm004a;
            fa.SetFilterColor(Id, c);
        }
        /// <summary>
        /// Passes the filter refresh on to Frm004a.
        /// </summary>
        public void SetChnFilter()
        {
            Frm004a fa = pnl_F.Controls["Frm004a"] as Frm004a;
            fa.SetChnFilter();
        }

        /// <summary>
        /// AppCommon.SetText is applied to this form first. The texts that depend on product id,
        /// _edit and LrLink are then set again, and the change is passed on to each embedded
        /// ILangForm.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);

            if (proid == 0x030D0000 || proid == 0x030E0000)
            {
                btn_0.Text = AppCommon.GetText("C0069");
                btn_1.Text = AppCommon.GetText("C0070");
            }

            btn_Mix.Text = _edit ? AppCommon.GetText("C0021") : AppCommon.GetText("C0020");
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            foreach (Control control in this.pnl_F.Controls)
            {
                if (!(control is ILangForm)) continue;
                ILangForm ic = control as ILangForm;
                ic.SetLanguage();
            }
        }
        #endregion
    }
}
