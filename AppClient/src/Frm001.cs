/*
 * Hosts two child forms inside pnl_F, an output-channel view (Frm001a) and a mixer view (Frm001b),
 * beside a column of buttons that edit the current device's DevMess (taken from
 * CSysMess.CurDevRow) and send parameter frames through FrameBuild. The buttons pick the input
 * mode or input gear, switch between the two child views, toggle left/right linking, and save or
 * load an I/O configuration as an XML DataSet. A save writes four tables: output settings named
 * after the product id, InSet, Mix and Hlp. A load reads them back, queues one frame per changed
 * parameter and sends the first; ReadForAck then sends each next frame only after the device
 * acknowledges the previous one, advancing a progress bar on the main form. Child forms are found
 * by control name in pnl_F, so the constructor must have added them before InitilFrom, RefreshForm
 * or the Channel setter runs.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using AppControl;
using AppRes;
using AppHelper;
using DevOperate;


namespace AppClient
{
    /// <summary>
    /// 音量平衡控制
    /// </summary>
    public partial class Frm001 : BaseForm, IForm, IChnForm,ILangForm
    {

        #region 变量声明
        /// <summary>
        /// 是否锁机
        /// </summary>
        private bool _lock = true;
        /// <summary>
        /// 临时保存协议队列
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// 是否获取设备数据使用
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// The guid of the device a load is sent to; acks from other devices are ignored.
        /// </summary>
        private string _readKey = null;
        /// <summary>
        /// 当前通道
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// 是否是编辑路由
        /// </summary>
        private bool _edit = false;

        //选择档位数组
        private string[] _selectList = new string[] { "1档", "2档", "3档", "4档" };

        #endregion

       
        /// <summary>
        /// While true, btn_Mix_Click and btn_RestOut_Click only show a tip and return; it starts as
        /// true.
        /// </summary>
        public bool Lock
        {
            get { return _lock; }
            set 
            { 
                _lock = value; 
            }
        }

        /// <summary>
        /// 当前通道
        /// </summary>
        public string Channel
        {
            get { return _chn; }
            // Stores the channel and passes it to Frm001a; this requires Frm001a to be in pnl_F,
            // as the constructor arranges.
            set
            {
                _chn = value;
                DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
                Frm001a fa = pnl_F.Controls["Frm001a"] as Frm001a;
                fa.Channel = _chn;
            }
        }

        /// <summary>
        /// Builds the gear menu from _selectList, embeds both child views in pnl_F and subscribes
        /// to acknowledgements for the load sequence.
        /// </summary>
        public Frm001()
        {
            InitializeComponent();
            int i = 0;
            // The designer's items are replaced so that each item gets the item_Click handler; the
            // name "ts_" + i carries the gear index that item_Click and btn_OutText_Click parse
            // back to a byte.
            Menu_Fc.Items.Clear();
            // The height starts at 5 and grows by 23 per item, so the four entries of _selectList
            // give 5 + 4 × 23 = 97.
            Menu_Fc.Height = 5;
            foreach (string s in _selectList)
            {
                ToolStripMenuItem ts = new ToolStripMenuItem();
                // With AutoSize off, the fixed 137 × 23 size is kept, which matches the 23 added
                // to the menu height per item.
                ts.AutoSize = false;
                ts.Size = new Size(137, 23);
                ts.Name = "ts_" + i;
                ts.Text = s;
                ts.Click += new EventHandler(item_Click);
                Menu_Fc.Items.Add(ts);
                Menu_Fc.Height += 23;
                i++;

            }
            //混音界面
            Frm001b f1 = new Frm001b();
            // A form must have TopLevel set to false before it can be added to another control's
            // Controls collection; WinForms rejects a top-level control there.
            f1.TopLevel = false;
            pnl_F.Controls.Add(f1);
            f1.Show();
            //输出通道界面
            Frm001a f2 = new Frm001a();
            f2.TopLevel = false;
            pnl_F.Controls.Add(f2);
            f2.Show();
            //注册读返回事件
            DataReceive.RecAckEvents += ReadForAck;
        }

        /// <summary>
        /// Resets the form to its starting state: channel Out0, output view shown, route editing
        /// off, and every IForm child reinitialised.
        /// </summary>
        public void InitilFrom()
        {
            // The field is set directly, bypassing the Channel setter, so Frm001a is not given the
            // channel here.
            _chn = "Out0";
            foreach (Control c in pnl_F.Controls)
            {
                if (!(c is IForm)) continue;
                IForm f = c as IForm;
                f.InitilFrom();
            }
            Frm001b fb = pnl_F.Controls["Frm001b"] as Frm001b;
            Frm001a fa = pnl_F.Controls["Frm001a"] as Frm001a;
            fb.Visible = false;
            fa.Visible = true;
            fa.BringToFront();
            btn_Mix.Text = AppCommon.GetText("C0020");//C:C:路由模式
            _edit = false;
            btn_Mix.BaseColor = Color.FromArgb(39, 52, 68);
            //判断是否有后挡输入模块
            DevMess device = CSysMess.CurDevRow["mess"] as DevMess;
            // The cast to ProMcuBase is needed to reach DevModule. A positive module index shows
            // the gear selector in place of the input-mode buttons; exactly one of the two panels
            // is visible afterwards.
            if ((device.InTrim as ProMcuBase).DevModule.Index > 0)
            {
                pnl_Select.Visible = true;
                pnl_Audio.Visible = false;
            }
            else
            {
                pnl_Audio.Visible = true;
                pnl_Select.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes every IForm child and the open Frm003, then reflects the device's input mode
        /// and gear in the buttons and label.
        /// </summary>
        public void RefreshForm()
        {
            foreach (Control c in pnl_F.Controls)
            {
                
                if (!(c is IForm)) continue;
                IForm f = c as IForm;
                f.RefreshForm();
            }
            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
            f3.RefreshForm();
            //刷新输入模式
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The mode number becomes a button name: for example, Mode 1 gives "btn_1", so the AUX
            // button turns green and the other two take the form's background colour. A mode
            // outside 0–2 matches no case and leaves the colours unchanged.
            string mode = "btn_" + dm.Audio.InputMode.Mode;
            switch (mode)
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
            // Select indexes _selectList, so it must be 0 to 3; for example, 2 shows the third
            // entry.
            lbl_Select.Text = _selectList[dm.InTrim.InTrim.Select];
        }
        /// <summary>
        /// 设置通道滤波按钮的背景颜色
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="c"></param>
        public void SetFilterColor(int Id, Color c)
        {
            // Forwarded to the output-channel view, which owns the filter buttons.
            Frm001a f = pnl_F.Controls["Frm001a"] as Frm001a;
            f.SetFilterColor(Id, c);
        }
        /// <summary>
        /// 设置通道滤波按钮状态
        /// </summary>
        public void SetChnFilter()
        {
            Frm001a f = pnl_F.Controls["Frm001a"] as Frm001a;
            f.SetChnFilter();
        }

      
    

        #region 事件处理程序

        /// <summary>
        /// 输入模式变更
        /// </summary>
        private void btn_Input_Click(object sender, EventArgs e)
        {
            // Shared by btn_0, btn_1 and btn_2; the mode is the number after "btn_", so btn_2
            // gives 2.
            MyBaseButton b = sender as MyBaseButton;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            uint mode = Convert.ToUInt32(b.Name.Replace("btn_", ""));
            dm.Audio.InputMode.Mode = mode;
            // The frame is built from dm.Audio after Mode has been updated, so the new mode is
            // what gets sent.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.Audio, (ushort)FunCodes_Pro.ParamSet, false);
            if (b.Name == "btn_0")
            {
                btn_0.BaseColor = Color.Green;
                btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (b.Name == "btn_1")
            {
                btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                btn_1.BaseColor = Color.Green;
                btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (b.Name == "btn_2")
            {
                btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                btn_2.BaseColor = Color.Green;
            }
            // The mixer view is refreshed because the input mode changed.
            Frm001b fb = pnl_F.Controls["Frm001b"] as Frm001b;
            fb.RefreshMixer();
            
        }

        /// <summary>
        /// 加载I/O配置
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Any exception from the file, the table layout, parsing or an unknown channel key
            // ends up in the catch below; values already written into dmess before the failure are
            // kept.
            try
            {
                //是否加载
                if (AppCommon.ShowYesNoQuestion("M0003") != DialogResult.Yes) return;
                OpenFileDialog fileDialog = new OpenFileDialog();
                //当前产品ID
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                //查看当前产品文件名
                DataRow[] drs = CSysMess.DevListDt.Select("proid='" + proid + "'");
                // The extension is the product's exname followed by "ChMap", with "680ChMap" used
                // when no DevListDt row matches proid; an exname of ABC gives the filter "ABCChMap
                // files(*.ABCChMap)|*.ABCChMap".
                string F = "680ChMap";
                if (drs.Length > 0)
                    F = drs[0]["exname"].ToString() + "ChMap";
                fileDialog.Filter = F + " files(*." + F + ")|*." + F;
                fileDialog.FilterIndex = 2;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() != DialogResult.OK) return;
                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so reading does not process a DTD or
                // fetch external resources.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fileDialog.FileName, settings))
                {
                    ds.ReadXml(reader);
                }
                if (ds.Tables.Count == 0)
                {
                    AppCommon.ShowTips("M0004");//M:数据加载失败
                    return;
                }
                // Tables are read by position: 0 is output, 1 is input and 2 is mixer, with Hlp
                // read by name. This matches the order in which btn_Save_Click adds them.
                uint proIdForFile = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
                // The first table is named after the product id on save; a file whose first
                // table carries any other name is rejected here.
                if(ds.Tables[0].TableName != proIdForFile.ToString())
                {
                    AppCommon.ShowTips("M0005");//M:加载文档与当前产品不符
                    return;
                }
                //输出设置
                AppCommon.OutSetDt = ds.Tables[0];
                // Clearing drops any frames left over from an earlier load before the new sequence
                // is built.
                _frameQueue.Clear();
                DataFrame df = null;
                DevMess dmess = CSysMess.CurDevRow["mess"] as DevMess;
                // For each output channel, frames are queued in this order: channel mode, gain,
                // then the H and L filter rows if present.
                foreach (DataRow dr in AppCommon.OutSetDt.Rows)
                {
                    string chn = dr["chn"].ToString();
                    dmess.ChModeList[chn].ChMode.Side = byte.Parse(dr["Side"].ToString());
                    dmess.ChModeList[chn].ChMode.Site = byte.Parse(dr["Site"].ToString());
                    dmess.ChModeList[chn].ChMode.Speaker = byte.Parse(dr["Spk"].ToString());
                    df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.ChModeList[chn], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(df);
                    //音量
                    dmess.GainList[chn].Gain.Value = -20;
                    df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.GainList[chn], (ushort)FunCodes_Pro.ProjectSet);
                    _frameQueue.Enqueue(df);
                    
                    // Single quotes are doubled so that a channel name containing ' still forms a
                    // valid DataTable.Select expression; only the first matching row is used.
                    DataRow[] hlp = ds.Tables["Hlp"].Select("md='H' and chn='" + chn.Replace("'", "''") + "'");
                    if (hlp.Length > 0)
                    {
                        dmess.HpList[chn].Hlpf.Fc = Convert.ToUInt32(hlp[0]["fc"].ToString());
                        dmess.HpList[chn].Hlpf.Type = Convert.ToByte(hlp[0]["type"].ToString());
                        dmess.HpList[chn].Hlpf.Bypass = Convert.ToByte(hlp[0]["bypass"].ToString());
                        dmess.HpList[chn].Hlpf.Unused1 = Convert.ToByte(hlp[0]["unused1"].ToString());
                        dmess.HpList[chn].Hlpf.Unused2 = Convert.ToByte(hlp[0]["unused2"].ToString());
                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.HpList[chn], (ushort)FunCodes_Pro.ParamSet);
                        _frameQueue.Enqueue(df);
                    }
                    DataRow[] lhp = ds.Tables["Hlp"].Select("md='L' and chn='" + chn.Replace("'", "''") + "'");
                    if (lhp.Length > 0)
                    {
                        dmess.LpList[chn].Hlpf.Fc = Convert.ToUInt32(lhp[0]["fc"].ToString());
                        dmess.LpList[chn].Hlpf.Type = Convert.ToByte(lhp[0]["type"].ToString());
                        dmess.LpList[chn].Hlpf.Bypass = Convert.ToByte(lhp[0]["bypass"].ToString());
                        dmess.LpList[chn].Hlpf.Unused1 = Convert.ToByte(lhp[0]["unused1"].ToString());
                        dmess.LpList[chn].Hlpf.Unused2 = Convert.ToByte(lhp[0]["unused2"].ToString());
                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.LpList[chn], (ushort)FunCodes_Pro.ParamSet);
                        _frameQueue.Enqueue(df);
                    }
                }
                //输入设置
                AppCommon.InSetDt = ds.Tables[1];
                // Input rows restore only the channel mode fields; no gain or filter frames are
                // queued for them.
                foreach (DataRow dr in AppCommon.InSetDt.Rows)
                {
                    string chn = dr["chn"].ToString();
                    dmess.ChModeList[chn].ChMode.Side = byte.Parse(dr["Side"].ToString());
                    dmess.ChModeList[chn].ChMode.Site = byte.Parse(dr["Site"].ToString());
                    dmess.ChModeList[chn].ChMode.Speaker = byte.Parse(dr["Spk"].ToString());
                    df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.ChModeList[chn], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(df);
                }
                //输出混音器设置
                CultureInfo ci = CultureInfo.InvariantCulture;
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    uint input = Convert.ToUInt32(dr["input"]);
                    string key = dr["key"].ToString();
                    byte mute = byte.Parse(dr["mute"].ToString());
                    // The mixer entry is looked up by input number and then by key; a pair missing
                    // from IOMixerList throws and stops the load.
                    dmess.IOMixerList[input][key].Mixer.Mute = mute;
                    dmess.IOMixerList[input][key].Mixer.Gain = Single.Parse(dr["gain"].ToString(), ci);
                    df = FrameBuild.BuildFrame(CSysMess.CurDevRow, dmess.IOMixerList[input][key], (ushort)FunCodes_Pro.ParamSet);
                    _frameQueue.Enqueue(df);
                }
                //刷新输入模式输出模式界面
                AppCommon.RefreshInMode(CSysMess.CurDevRow);
                AppCommon.RefreshOutMode(CSysMess.CurDevRow);
                //加载进度条指令
                if (_frameQueue.Count > 0 && dmess.Online)
                {
                    FrmMain main = FindMainForm() as FrmMain;
                    AppCommon.SetBar(main);
                    FrmBar bar = main.Controls["FrmBar"] as FrmBar;
                    // Maximum is the full count before the first dequeue. With 30 frames: the
                    // first is sent now; acks 1 to 29 each raise BarValue by one and send another;
                    // ack 30 finds the queue empty, sets BarValue to 30 and closes the bar.
                    bar.Maximum = _frameQueue.Count;
                    _readKey = CSysMess.CurDevRow["guid"].ToString();
                    // _isRead and _readKey are set before the first frame is queued, so its
                    // acknowledgement is handled.
                    _isRead = true;
                    // Only one frame is queued now; each later frame is sent from ReadForAck.
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
                else
                {
                    RefreshForm();
                    Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f3.RefreshForm();
                    Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
                    f5.RefreshForm();
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown as the message.
                AppCommon.ShowTips(ex.ToString());
            }   
        }

        /// <summary>
        /// 保存I/O配置
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                //当前产品ID
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                //查看当前产品文件名
                DataRow[] drs = CSysMess.DevListDt.Select("proid='" + proid + "'");
                string F = "680ChMap";
                if (drs.Length > 0)
                    F = drs[0]["exname"].ToString() + "ChMap";

                // Builds a DataSet from the shared output and input tables, the current mixer and
                // the current filters, then writes it as XML that btn_Load_Click can read back.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = F + " files(*." + F + ")|*." + F;
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                string path = saveFileDialog.FileName;
                // The extension is added only if ".F" appears nowhere in the path; this is a
                // Contains check, so a path such as "x.ABCChMap.bak" is left unchanged.
                if (!path.Contains("." + F))
                {
                     path = path + "." + F;
                }
                DataSet ds = new DataSet();
                // The output table is named after the product id so that the loader's first-table
                // name check accepts the file; this renames the shared table itself, not just the
                // copy.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                // Copies are added because a DataTable can belong to only one DataSet; this also
                // leaves AppCommon's tables untouched.
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
                AppCommon.InSetDt.TableName = "InSet";
                ds.Tables.Add(AppCommon.InSetDt.Copy());
                DevMess dmess = CSysMess.CurDevRow["mess"] as DevMess;
                //混合输入到输出通道
                DataTable dtmix = new DataTable();
                // One row is written per (input, key) pair in IOMixerList; input and key are what
                // the loader uses to find the entry again.
                dtmix.Columns.Add("input");
                dtmix.Columns.Add("key");
                dtmix.Columns.Add("mute");
                dtmix.Columns.Add("phase");
                dtmix.Columns.Add("gain", typeof(Single));
               
                foreach (uint inone in dmess.IOMixerList.Keys)
                {
                    foreach (string s in dmess.IOMixerList[inone].Keys)
                    {
                        string key = s;
                        DataRow dr = dtmix.NewRow();
                        dr["input"] = inone;
                        dr["key"] = key;
                        dr["mute"] = dmess.IOMixerList[inone][key].Mixer.Mute;
                        dr["phase"] = dmess.IOMixerList[inone][key].Mixer.Phase;
                        dr["gain"] = dmess.IOMixerList[inone][key].Mixer.Gain;
                        dtmix.Rows.Add(dr);
                    }
                }
                dtmix.TableName = "Mix";
                ds.Tables.Add(dtmix);
                //滤波
                DataTable dth = new DataTable();
                // The md column separates the two lists: H rows come from HpList and L rows from
                // LpList, each keyed by channel, which is how the loader selects them.
                dth.Columns.Add("chn");//通道
                dth.Columns.Add("md"); //H L
                dth.Columns.Add("fc");
                dth.Columns.Add("type");
                dth.Columns.Add("bypass");
                dth.Columns.Add("unused1");
                dth.Columns.Add("unused2");
                foreach (string s in dmess.HpList.Keys)
                {
                    string chn = s;
                    DataRow dr = dth.NewRow();
                    dr["md"] = "H";
                    dr["chn"] = chn;
                    dr["fc"] = dmess.HpList[chn].Hlpf.Fc;
                    dr["type"] = dmess.HpList[chn].Hlpf.Type;
                    dr["bypass"] = dmess.HpList[chn].Hlpf.Bypass;
                    dr["unused1"] = dmess.HpList[chn].Hlpf.Unused1;
                    dr["unused2"] = dmess.HpList[chn].Hlpf.Unused2;
                    dth.Rows.Add(dr);
                }
                foreach (string s in dmess.LpList.Keys)
                {
                    string chn = s;
                    DataRow dr = dth.NewRow();
                    dr["md"] = "L";
                    dr["chn"] = chn;
                    dr["fc"] = dmess.LpList[chn].Hlpf.Fc;
                    dr["type"] = dmess.LpList[chn].Hlpf.Type;
                    dr["bypass"] = dmess.LpList[chn].Hlpf.Bypass;
                    dr["unused1"] = dmess.LpList[chn].Hlpf.Unused1;
                    dr["unused2"] = dmess.LpList[chn].Hlpf.Unused2;
                    dth.Rows.Add(dr);
                }
                dth.TableName = "Hlp";
                ds.Tables.Add(dth);
                //写文件
                FileStream fs = new FileStream(path, FileMode.Create);
                XmlTextWriter xmlWrite = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
                xmlWrite.Formatting = System.Xml.Formatting.Indented;
                xmlWrite.Indentation = 6;
                xmlWrite.WriteStartDocument();
                ds.WriteXml(xmlWrite);
                xmlWrite.Close();
                fs.Close();
                AppCommon.ShowTips("M0002"); //M:数据保存成功
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }   
        }

        /// <summary>
        /// 左右联调
        /// </summary>
        private void btn_Link_Click(object sender, EventArgs e)
        {
            // Turning linking on needs confirmation in Frm006, which is given the current
            // channel's Side; a result other than OK leaves LrLink unchanged. Turning it off needs
            // no confirmation.
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (!AppCommon.LrLink)
            {
                Frm006 f = new Frm006();
                f.LeftRight = dm.ChModeList[_chn].ChMode.Side; 
                f.ShowDialog();
                //取消左右联调
                if (f.DialogResult != DialogResult.OK) return;
            }
            // The flag is flipped, and the button's text and colour follow the new state.
            AppCommon.LrLink = AppCommon.LrLink ? false : true;
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            btn_Link.BaseColor = AppCommon.LrLink ? Color.Green : Color.FromArgb(39, 52, 68);
            //设置通道滤波按钮的状态
            Frm001a f1 = pnl_F.Controls["Frm001a"] as Frm001a;
            // The output-channel view updates its link state and filter buttons to match.
            f1.SetLink();
            f1.SetChnFilter();
        }

        /// <summary>
        /// 编辑路由
        /// </summary>
        private void btn_Mix_Click(object sender, EventArgs e)
        {
            // Switches between the output view and the mixer view; _edit is true while the mixer
            // view is shown, and the button turns green in that state.
            if (_lock) { AppCommon.ShowTips("M0001");  return; } //M:请先登录
            Frm001b fb = pnl_F.Controls["Frm001b"] as Frm001b;
            Frm001a fa = pnl_F.Controls["Frm001a"] as Frm001a;
            if (_edit)
            {
                fb.Visible = false;
                fa.Visible = true;
                fa.BringToFront();
                fa.RefreshForm();
                _edit = false;
                btn_Mix.Text = AppCommon.GetText("C0020");//C:C:路由模式
            }
            else
            {
                fa.Visible = false;
                fb.Visible = true;
                fb.BringToFront();
                fb.RefreshForm();
                _edit = true;
                btn_Mix.Text = AppCommon.GetText("C0021");//C:音量模式
            }
            btn_Mix.BaseColor = _edit ? Color.Green : Color.FromArgb(39, 52, 68);
        }

        /// <summary>
        /// 重置输出
        /// </summary>
        private void btn_RestOut_Click(object sender, EventArgs e)
        {
            if (_lock) { AppCommon.ShowTips("M0001"); return; } //M:请先登录
            // Opens the output reset dialog modally.
            Frm007 f = new Frm007();
            f.ShowDialog();
        }

        /// <summary>
        /// 读数据帧的应答
        /// </summary>
        /// <param name="err"></param>
        void ReadForAck(string key, uint err)
        {
            // Invoke needs a window handle, so acknowledgements that arrive before the handle
            // exists are dropped.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                // Acks are ignored unless a load is running and they come from the device being
                // loaded.
                if (!_isRead) return;
                if (key != _readKey) return;
                FrmMain main = FindMainForm() as FrmMain;
                FrmBar bar = main.Controls["FrmBar"] as FrmBar;
                // If no FrmBar is on the main form, the ack is ignored and no further frame is
                // sent.
                if (bar == null) return;
                // A failed acknowledgement ends the load: the frames left are dropped and the bar
                // closes.
                if (err != 0)
                {
                    _frameQueue.Clear();
                    RefreshForm();
                    bar.Close();
                    _isRead = false;
                    return;
                }
                // An empty queue means this ack was for the last frame, so the views refresh, the
                // bar completes and the load ends.
                if (_frameQueue.Count == 0)
                {
                    RefreshForm();
                    Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f3.RefreshForm();
                    bar.BarValue = bar.Maximum;
                    bar.Close();
                    _isRead = false;
                }
                else
                {
                    bar.BarValue += 1;
                    // The next frame goes to the queue of the device being loaded, which sent the
                    // ack.
                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
            }
          ));
        }

        /// <summary>
        /// 查找主窗体
        /// </summary>
        /// <returns></returns>
        Form FindMainForm()
        {
            // Returns the first open FrmMain, or null if none is open.
            Form frm = null;
            foreach (Form f in Application.OpenForms)
            {
                if (!(f is FrmMain)) continue;
                frm = f;
                break;
            }
            return frm;
        }

        /// <summary>
        /// 输出文本框点击
        /// </summary>
        private void btn_OutText_Click(object sender, EventArgs e)
        {
            // Ticks the menu item whose parsed index equals the device's current gear, then opens
            // the menu just under lbl_Select, 5 pixels to the left.
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (ToolStripMenuItem itm in Menu_Fc.Items)
            {
                 byte index = Convert.ToByte(itm.Name.Replace("ts_", ""));
                 itm.Checked = dm.InTrim.InTrim.Select == index;
            }
            Menu_Fc.Show(lbl_Select, -5, lbl_Select.Height + 4);
        }

        /// <summary>
        /// 档位菜单单击事件
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            // Choosing the gear that is already set returns early with no frame sent; otherwise
            // the model, the label and the device are all updated.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            byte index = Convert.ToByte(item.Name.Replace("ts_", ""));
            if (dm.InTrim.InTrim.Select == index) return;
            dm.InTrim.InTrim.Select = (uint)index;
            lbl_Select.Text = item.Text;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.InTrim, (ushort)FunCodes_Pro.ParamSet, false);
        }

#endregion 
        #region 支持多语言
        /// <summary>
        /// After AppCommon.SetText, the two button texts that depend on _edit and LrLink are set
        /// again from the current state, and each ILangForm child is updated.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            btn_Mix.Text = _edit ? AppCommon.GetText("C0021") : AppCommon.GetText("C0020");
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            foreach (Control c in pnl_F.Controls)
            {
                if (!(c is ILangForm)) continue;
                ILangForm f = c as ILangForm;
                f.SetLanguage();
            }
        }

        #endregion
    }
}
