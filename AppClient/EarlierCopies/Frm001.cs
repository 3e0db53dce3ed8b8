/*
 * Hosts two embedded child forms, Frm001a and Frm001b, inside pnl_F, and drives input selection,
 * I/O configuration load and save, left/right linking and view switching for the device in
 * CSysMess.CurDevRow. Most actions change the DevMess model stored in that row, then turn the
 * changes into frames with FrameBuild.BuildFrame. A configuration load does not send all its
 * frames at once. It queues them, sends the first, and ReadForAck sends each next frame when the
 * device acknowledges, advancing the FrmBar progress bar as it goes. The child forms are found by
 * control name in pnl_F, so the constructor must run before Channel, SetFilterColor or
 * SetChnFilter are used. InitilFrom must run before a load, because the load reads the speaker
 * table that InitilFrom fills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOperate;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Xml;
using AppControl;

namespace AppClient
{
    public partial class Frm001 : BaseForm, IForm, IChnForm, ILangForm
    {

        /// <summary>
        /// While true, btn_Mix_Click and btn_RestOut_Click show a tip and do nothing; it starts as
        /// true.
        /// </summary>
        public bool Lock { set { _lock = value; } get { return _lock; } }

        public string Channel
        {
            get { return _chn; }
            // Stores the channel and passes it on to Frm001a, so the embedded view follows the
            // selected channel.
            set
            {
                _chn = value;
                DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
                Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
                f1a.Channel = _chn;
            }
        }

        private bool _lock = true;
        /// <summary>
        /// Frames waiting to be sent during a load; btn_Load_Click sends the first, and ReadForAck
        /// dequeues one more per successful acknowledgement.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// True only while a queued load is being sent; ReadForAck ignores acknowledgements
        /// whenever it is false.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Guid of the device that is receiving the load; acknowledgements carrying any other key
        /// are ignored.
        /// </summary>
        private string _readKey = null;

        /// <summary>
        /// Speaker presets for the current proid, filled by InitilFrom; btn_Load_Click looks up
        /// filter settings here by speaker code.
        /// </summary>
        private DataTable dt = null;
        private string _chn = "Out0";

        public Frm001()
        {
            InitializeComponent();

            // A Form can only be added to another control's Controls collection when TopLevel is
            // false, so both child forms are switched off as top-level windows before being
            // embedded.
            Frm001b f1b = new Frm001b();
            f1b.TopLevel = false;
            this.pnl_F.Controls.Add(f1b);
            f1b.Show();

            Frm001a f1a = new Frm001a();
            f1a.TopLevel = false;
            this.pnl_F.Controls.Add(f1a);
            f1a.Show();

            // This subscribes to a static event, so acknowledgements for every device reach this
            // form. The handler filters by _isRead and by the key of the device being loaded.
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
        }


        /// <summary>
        /// 初始窗体数据
        /// </summary>
        public void InitilFrom()
        {
            // Sets the field directly, so the Channel setter does not run and Frm001a is not told
            // about the reset.
            _chn = "Out0";
            foreach (Control c in this.pnl_F.Controls)
            {
                if (!(c is IForm)) continue;
                IForm f = c as IForm;
                f.InitilFrom();
            }
            // Every reset returns to the Frm001a view with _edit false, so the btn_Mix text and
            // colour match the view that is visible.
            Frm001b f1b = (this.pnl_F.Controls["Frm001b"] as Frm001b);
            Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
            f1b.Visible = false;
            f1a.Visible = true;
            f1a.BringToFront();
            this.btn_Mix.Text = AppCommon.GetText("C0020");
            _edit = false;
            this.btn_Mix.BaseColor = Color.FromArgb(39, 52, 68);
            // Single quotes in proid are doubled so the value stays inside the SQL string literal.
            dt = CSysMess.DB.ExecSql("select * from speakset where proid='" + CSysMess.CurDevRow["proid"].ToString().Replace("'", "''") + "'");
        }

        /// <summary>
        /// 刷新窗体数据
        /// </summary>
        public void RefreshForm()
        {
            foreach (Control c in this.pnl_F.Controls)
            {
                if (!(c is IForm)) continue;
                IForm f = c as IForm;
                f.RefreshForm();
            }
            // Frm003 must be registered in AppCommon.OpenForm; otherwise the as-cast yields null
            // and this call throws.
            Frm003 nf = AppCommon.OpenForm["Frm003"] as Frm003;
            nf.RefreshForm();

            DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
            // Builds the name of the button to highlight from the input mode; for example, Mode 2
            // gives "btn_2", which is turned green while the other two revert. Modes other than 0
            // to 2 leave all three colours unchanged.
            string inMode = "btn_" + m.InputMode.InputMode.Mode.ToString();
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            // For this one proid the mode is read from m.Audio.InputMode instead of m.InputMode.
            if (proid == 4278649601)
            {
                inMode = "btn_" + m.Audio.InputMode.Mode.ToString();
            }
            if (inMode == "btn_0")
            {
                this.btn_0.BaseColor = Color.Green;
                this.btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (inMode == "btn_1")
            {
                this.btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_1.BaseColor = Color.Green;
                this.btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (inMode == "btn_2")
            {
                this.btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_2.BaseColor = Color.Green;
            }
        }

        /// <summary>
        /// 显示频响曲线
        /// </summary>
        public void SetFilterColor(int Id, Color c)
        {
            Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
            f1a.SetFilterColor(Id, c);
        }

        public void SetChnFilter()
        {
            Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
            f1a.SetChnFilter();
        }

        //输入选择
        void btn_Input_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
            // Shared by btn_0, btn_1 and btn_2. The input number comes from the button name, so
            // "btn_1" gives 1; a button named differently would make the conversion throw.
            uint input = Convert.ToUInt32(btn.Name.Replace("btn_", ""));
            m.Audio.InputMode.Mode = input;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, m.Audio, (ushort)EnOrder.AUDIOMOD, false);

            if (btn.Name == "btn_0")
            {
                this.btn_0.BaseColor = Color.Green;
                this.btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (btn.Name == "btn_1")
            {
                this.btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_1.BaseColor = Color.Green;
                this.btn_2.BaseColor = Color.FromArgb(39, 52, 68);
            }
            else if (btn.Name == "btn_2")
            {
                this.btn_0.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_1.BaseColor = Color.FromArgb(39, 52, 68);
                this.btn_2.BaseColor = Color.Green;
            }

            // The mixer view is refreshed because the selected input has just changed.
            Frm001b f1b = (this.pnl_F.Controls["Frm001b"] as Frm001b);
            f1b.RefreshMixer();
        }

        /// <summary>
        /// Loads a saved configuration file, applies it to the DevMess model, and either sends the
        /// resulting frames to an online device or only refreshes the views.
        /// </summary>
        void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppCommon.ShowYesNoQuestion("M0003") != System.Windows.Forms.DialogResult.Yes) return;

                OpenFileDialog ofd = new OpenFileDialog();
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                // The file extension is the product's exname followed by "ChMap"; "680ChMap" is
                // used when DevListDt has no row for this proid.
                string t = "680ChMap";
                if (rows.Length > 0) t = rows[0]["exname"]+"ChMap";
                ofd.Filter = t + " files(*."+ t + ")|*." + t;
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() != DialogResult.OK) return;
                DataSet ds = new DataSet();
                XmlReaderSettings xs = new XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver stops the reader from processing
                // document type definitions or fetching external entities.
                xs.DtdProcessing = DtdProcessing.Prohibit;
                xs.XmlResolver = null;
                using (XmlReader xr = XmlReader.Create(ofd.FileName, xs))
                {
                    ds.ReadXml(xr);
                }
                if (ds.Tables.Count == 0)
                {
                    AppCommon.ShowTips("M0004");
                    return;
                }
                uint proid1 = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
                // Table 0 is saved under the proid, so a different name means the file was not
                // saved for this model.
                if (ds.Tables[0].TableName != proid1.ToString())
                {
                    AppCommon.ShowTips("M0005");
                    return;
                }
                // Each output row queues four frames in a fixed order: channel mode, gain,
                // high-pass and low-pass. For example, 8 output rows give 32 frames.
                AppCommon.OutSetDt = ds.Tables[0];
                _frameQueue.Clear();
                DataFrame frame = null;
                DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
                foreach (DataRow d in AppCommon.OutSetDt.Rows)
                {
                    string chn = d["chn"].ToString();
                    m.ChModeList[chn].ChMode.Side = byte.Parse(d["Side"].ToString());
                    m.ChModeList[chn].ChMode.Site = byte.Parse(d["Site"].ToString());
                    m.ChModeList[chn].ChMode.Speaker = byte.Parse(d["Spk"].ToString());

                    frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.ChModeList[chn], (ushort)EnOrder.AUDIOMOD);
                    _frameQueue.Enqueue(frame);

                    m.GainList[chn].Gain.Value = -20; //音量复位
                    frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.GainList[chn], (ushort)EnOrder.CHANEQ);
                    _frameQueue.Enqueue(frame);

                    // The speaker code chosen in the file selects the preset filter row in dt; if
                    // dt was never filled by InitilFrom, this throws and the catch below shows the
                    // error.
                    DataRow[] rows1 = dt.Select("spk=" + m.ChModeList[chn].ChMode.Speaker);
                    if (rows1.Length > 0)
                    {
                        m.HpfList[chn].Hlpf.Bypass = Convert.ToByte(rows1[0]["hbp"].ToString());
                        m.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows1[0]["hp"].ToString());
                        m.HpfList[chn].Hlpf.Type = Convert.ToByte(rows1[0]["hs"].ToString());
                        m.LpfList[chn].Hlpf.Bypass = Convert.ToByte(rows1[0]["lbp"].ToString());
                        m.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows1[0]["lp"].ToString());
                        m.LpfList[chn].Hlpf.Type = Convert.ToByte(rows1[0]["ls"].ToString());

                        frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.HpfList[chn], (ushort)EnOrder.CHANEQ);
                        _frameQueue.Enqueue(frame);
                        frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.LpfList[chn], (ushort)EnOrder.CHANEQ);
                        _frameQueue.Enqueue(frame);
                    }
                    else
                    {
                        // With no preset for the speaker, both filters get the same fixed bypass,
                        // frequency and type values.
                        m.HpfList[chn].Hlpf.Bypass = 1;
                        m.HpfList[chn].Hlpf.Fc = 22000;
                        m.HpfList[chn].Hlpf.Type = 9;
                        m.LpfList[chn].Hlpf.Bypass = 1;
                        m.LpfList[chn].Hlpf.Fc = 22000;
                        m.LpfList[chn].Hlpf.Type = 9;
                        
                        frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.HpfList[chn], (ushort)EnOrder.CHANEQ);
                        _frameQueue.Enqueue(frame);
                        frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.LpfList[chn], (ushort)EnOrder.CHANEQ);
                        _frameQueue.Enqueue(frame);
                    }
                }
                // Tables 1 and 2 are taken by position, so the file must contain the input table
                // and then the mixer table in the order btn_Save_Click writes them; a missing
                // table throws and is reported by the catch.
                AppCommon.InSetDt = ds.Tables[1];
                foreach (DataRow d in AppCommon.InSetDt.Rows)
                {
                    string chn = d["chn"].ToString();
                    m.ChModeList[chn].ChMode.Side = byte.Parse(d["Side"].ToString());
                    m.ChModeList[chn].ChMode.Site = byte.Parse(d["Site"].ToString());
                    m.ChModeList[chn].ChMode.Speaker = byte.Parse(d["Spk"].ToString());
                    frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.ChModeList[chn], (ushort)EnOrder.AUDIOMOD);
                    _frameQueue.Enqueue(frame);
                }
                // Gains are parsed with the invariant culture, which matches the
                // culture-independent form that DataSet.WriteXml uses for the float gain column.
                CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
                foreach (DataRow d in ds.Tables[2].Rows)
                {
                    uint input = Convert.ToUInt32(d["input"]);
                    string chn = d["key"].ToString();
                    byte mute = byte.Parse(d["mute"].ToString());
                    m.IOMixerList[input][chn].Mixer.Mute = mute;
                    m.IOMixerList[input][chn].Mixer.Gain = float.Parse(d["gain"].ToString(), ci);
                    frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, m.IOMixerList[input][chn], (ushort)EnOrder.AUDIOMOD);
                    _frameQueue.Enqueue(frame);
                }
                AppCommon.RefreshInMode(CSysMess.CurDevRow);
                AppCommon.RefreshOutMode(CSysMess.CurDevRow);
                // Frames are sent only when there are some and the device is online. The key and
                // flag are set before the first frame is queued, so its acknowledgement is
                // recognised. Maximum is the full count: with 33 frames, one is sent here, 32
                // acknowledgements each send the next and add 1, and the final acknowledgement
                // sets the bar to Maximum.
                if (_frameQueue.Count > 0 && m.Online)
                {
                    FrmMain fm = this.FindMainForm() as FrmMain;
                    AppCommon.SetBar(fm);
                    FrmBar fb = fm.Controls["FrmBar"] as FrmBar;
                    fb.Maximum = _frameQueue.Count;
                    _readKey = CSysMess.CurDevRow["guid"].ToString();
                    _isRead = true;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
                else
                {
                    // When offline, the loaded settings stay in the model and only the views are
                    // refreshed.
                    RefreshForm();
                    Frm003 f1 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f1.RefreshForm();
                    Frm005 f2 = AppCommon.OpenForm["Frm005"] as Frm005;
                    f2.RefreshForm();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including parse errors and missing tables or channels, ends here
                // and shows the full exception text.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the output table, the input table and a mixer table built from the model into one
        /// XML file with the product's extension.
        /// </summary>
        void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
                string t = "680ChMap";
                if (rows.Length > 0) t = rows[0]["exname"]+"ChMap";

                SaveFileDialog fd = new SaveFileDialog();
                fd.Filter = t + " files(*." + t + ")|*." + t;
                fd.FilterIndex = 2;
                fd.RestoreDirectory = true;

                if (fd.ShowDialog() != DialogResult.OK) return;

                string fName = fd.FileName;
                // The extension is added only when ".ext" appears nowhere in the name; Contains is
                // used, not EndsWith.
                if (!fName.Contains("." + t))
                {
                    fName = fName + "." + t;
                }
                DataSet ds = new DataSet();
                // The output table is renamed to the proid on the shared AppCommon table itself,
                // and btn_Load_Click later checks that name.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
                AppCommon.InSetDt.TableName = "InSet";
                ds.Tables.Add(AppCommon.InSetDt.Copy());

                DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
                // This local table hides the dt field, which is left untouched.
                DataTable dt = new DataTable();
                dt.Columns.Add("input");
                dt.Columns.Add("key");
                dt.Columns.Add("mute");
                dt.Columns.Add("phase");
                // Only gain is typed float; the other columns are strings and are parsed back by
                // btn_Load_Click.
                dt.Columns.Add("gain", typeof(float));
                foreach (uint input in m.IOMixerList.Keys)
                {
                    foreach (string chn in m.IOMixerList[input].Keys)
                    {
                        DataRow d = dt.NewRow();
                        d["input"] = input;
                        d["key"] = chn;
                        d["mute"] = m.IOMixerList[input][chn].Mixer.Mute;
                        d["phase"] = m.IOMixerList[input][chn].Mixer.Phase;
                        d["gain"] = m.IOMixerList[input][chn].Mixer.Gain;
                        dt.Rows.Add(d);
                    }
                }
                dt.TableName = "Mix";
                ds.Tables.Add(dt);

                // The XML declaration and content are encoded as gb2312; the writer is closed
                // before the stream it writes to.
                System.IO.FileStream fs = new System.IO.FileStream(fName, System.IO.FileMode.Create);
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
                myXmlTextWriter.Formatting = Formatting.Indented;
                myXmlTextWriter.Indentation = 6;
                myXmlTextWriter.WriteStartDocument();
                ds.WriteXml(myXmlTextWriter);
                myXmlTextWriter.Close();
                fs.Close();
                AppCommon.ShowTips("M0002");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        void btn_Link_Click(object sender, EventArgs e)
        {
            DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
            // Turning the link on needs confirmation in Frm006, which is given the current
            // channel's side; turning it off asks nothing.
            if (!AppCommon.LrLink)
            {
                Frm006 f = new Frm006();
                f.LeftRight = m.ChModeList[_chn].ChMode.Side;
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) return;
            }
            // The flag is global in AppCommon, so the link state survives this form being reset;
            // SetLanguage reads it to pick the button text.
            AppCommon.LrLink = AppCommon.LrLink ? false : true;
            this.btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            this.btn_Link.BaseColor = AppCommon.LrLink ? Color.Green : Color.FromArgb(39, 52, 68);
            Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
            f1a.SetLink();
        }

        void btn_Mix_Click(object sender, EventArgs e)
        {
            // Toggles between the Frm001a view and the Frm001b view, refreshing whichever one
            // becomes visible.
            if (_lock)
            {
                AppCommon.ShowTips("M0001");
                return;
            }

            Frm001b f1b = (this.pnl_F.Controls["Frm001b"] as Frm001b);
            Frm001a f1a = (this.pnl_F.Controls["Frm001a"] as Frm001a);
            if (_edit)
            {
                f1b.Visible = false;
                f1a.Visible = true;
                f1a.BringToFront();
                f1a.RefreshForm();
                _edit = false;
                this.btn_Mix.Text = AppCommon.GetText("C0020");
            }
            else
            {
                f1a.Visible = false;
                f1b.Visible = true;
                f1b.BringToFront();
                f1b.RefreshForm();
                _edit = true;
                this.btn_Mix.Text = AppCommon.GetText("C0021");
            }
            this.btn_Mix.BaseColor = _edit ? Color.Green : Color.FromArgb(39, 52, 68);
        }

        /// <summary>
        /// 输出通道复位
        /// </summary>
        void btn_RestOut_Click(object sender, EventArgs e)
        {
            // When unlocked, opens Frm007 modally; nothing here runs after it closes.
            if (_lock)
            {
                AppCommon.ShowTips("M0001");
                return;
            }
            Frm007 f = new Frm007();
            f.ShowDialog();
        }

        /// <summary>
        /// True while Frm001b is the visible view; btn_Mix_Click and SetLanguage use it to choose
        /// the button text.
        /// </summary>
        private bool _edit = false;

        /// <summary>
        /// 读应答
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            // The event can be raised off the UI thread, so the work is marshalled with Invoke,
            // which needs a window handle and would throw before one exists.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                if (!_isRead) return;
                if (key != _readKey) return;
                Form frm = this.FindMainForm();
                FrmMain fm = frm as FrmMain;
                FrmBar fb = fm.Controls["FrmBar"] as FrmBar;
                // If the progress bar is no longer among the main form's controls, the
                // acknowledgement is dropped and the queue is left as it is.
                if (fb == null) return;
                // A non-zero error stops the transfer: the remaining frames are discarded and the
                // views show whatever the model now holds.
                if (err != 0)
                {
                    _frameQueue.Clear();
                    RefreshForm();
                    fb.Close();
                    _isRead = false;
                    return;
                }
                // An empty queue means the last frame has been acknowledged, so the transfer
                // finishes and the bar is filled.
                if (_frameQueue.Count == 0)
                {
                    RefreshForm();
                    Frm003 f1 = AppCommon.OpenForm["Frm003"] as Frm003;
                    f1.RefreshForm();
                    fb.BarValue = fb.Maximum;
                    fb.Close();
                    _isRead = false;
                    return;
                }
                fb.BarValue += 1;
                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
            }));
        }

        /// <summary>
        /// Returns the first open FrmMain, or null if none is open.
        /// </summary>
        private System.Windows.Forms.Form FindMainForm()
        {
            System.Windows.Forms.Form tempFromFrom = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (!(frm is FrmMain)) continue;
                tempFromFrom = frm;
                break;
            }
            return tempFromFrom;
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            // The two toggle buttons are set again after SetText, because their text depends on
            // _edit and LrLink rather than on a fixed key.
            AppCommon.SetText(this);
            this.btn_Mix.Text = _edit ? AppCommon.GetText("C0021") : AppCommon.GetText("C0020");
            this.btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0017") : AppCommon.GetText("C0016");
            foreach (Control c in this.pnl_F.Controls)
            {
                if (!(c is ILangForm)) continue;
                ILangForm l = c as ILangForm;
                l.SetLanguage();
            }
        }
    }
}
