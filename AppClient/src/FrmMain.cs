/*
 * Main window of a desktop client that edits the settings of one audio device and exchanges them
 * with it over USB. It builds an in-memory project row for the device, embeds four child editor
 * forms in its panels, and reacts to static events from DataReceive and UsbDataSend. Connecting
 * works through broadcast frames: when a device answers, InitiEvents rebuilds the device model and
 * starts a read. Every multi-frame transfer (initial read, Save All, Load All, single preset load)
 * shares _frameQueue, _readMark and _isRead: each acknowledgement reaching ReadForAck sends one
 * more queued frame, moves the progress bar, and on the last one runs the finishing step chosen by
 * _readMark. Handlers raised off the UI thread are marshalled with Invoke before they touch
 * controls.
 */
using AppControl;
using AppHelper;
using DevOperate;
using FirmwareUpdate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Most state lives in static members: CSysMess holds the project tables, the current device
    /// row and the connection flags, and AppCommon.OpenForm maps names to the embedded forms. The
    /// private fields below hold the connection and transfer state that only this window drives.
    /// </summary>
    public class FrmMain : BaseForm, ILangForm
    {
        /// <summary>
        /// Interval 1500 ms. FrmMain_Load sets AutoReset and starts it, so it fires for as long as
        /// the window lives; each tick may queue one online-test frame.
        /// </summary>
        private MyTimer tm_OnlineTest;

        /// <summary>
        /// Interval 1000 ms. btn_Connect_Click and Broadcast_Event turn it on during a connection
        /// attempt; tm_Broadcast_Elapsed turns it off once the device is online or after five
        /// offline ticks.
        /// </summary>
        private MyTimer tm_Broadcast;

        /// <summary>
        /// Cancellation is enabled. DoWork sends one broadcast and then blocks on manualReset.
        /// </summary>
        private BackgroundWorker bworker;

        /// <summary>
        /// True while a multi-frame transfer is running. ReadForAck does nothing with an
        /// acknowledgement while it is false.
        /// </summary>
        private bool _isRead = false;

        /// <summary>
        /// Chooses the finishing branch in ReadForAck. 0 is the read after connecting, 1 is reading
        /// presets for Save All, 2 restores archive slot 0, 3 is a single preset load, and 4 is
        /// Load All.
        /// </summary>
        private int _readMark = 0;

        /// <summary>
        /// Set only by InitiEvents. The first case-0 acknowledgement then builds the read queue
        /// once and clears the flag.
        /// </summary>
        private bool _isAddFrame = false;

        private MyPanel myPanel1;

        private MyPanel myPanel2;

        private PictureBox pictureBox1;

        private MyImageButton btn_Preset;

        private MyImageButton btn_Config;

        private MyImageButton btn_File;

        private MyPanel myPanel4;

        /// <summary>
        /// Preset bundle being assembled for a file or just read from one. Each save or load
        /// handler replaces it.
        /// </summary>
        private DevFactory _fac = new DevFactory();

        private MyPanel pnl_Gain;

        private MyPanel pnl_Eq;

        private MyPanel pnl_Delay;

        private MyPanel pnl_Xover;

        /// <summary>
        /// Frames still to send in the current transfer. Exactly one is dequeued and sent per
        /// acknowledgement.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();

        /// <summary>
        /// Number of consecutive tm_Broadcast ticks on which the device was still offline.
        /// </summary>
        private int _num = 0;

        /// <summary>
        /// Set when a connection attempt ends, whether online or timed out. It makes
        /// tm_Broadcast_Elapsed and Broadcast_Event return at once until btn_Connect_Click or
        /// InitiEvents clears it.
        /// </summary>
        private bool _stop = false;

        /// <summary>
        /// Starts unsignalled. bworker_DoWork waits on it, and Broadcast_Event sets it when an
        /// offline notice arrives while the worker is still busy.
        /// </summary>
        private ManualResetEvent manualReset = new ManualResetEvent(false);

        private MyContextMenuStrip Menu_Config;

        private ToolStripMenuItem ts_Lang;

        private ToolStripMenuItem ts_Advance;

        private ToolStripMenuItem ts_About;

        private MyContextMenuStrip Menu_File;

        private ToolStripMenuItem ts_Load;

        private ToolStripMenuItem ts_Save;

        private ToolStripSeparator toolStripMenuItem3;

        private ToolStripMenuItem ts_LoadAll;

        private ToolStripMenuItem ts_SaveAll;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem ts_FirUpdate;

        private ToolStripMenuItem ts_Exit;

        private SelectButton btn_Connect;

        /// <summary>
        /// True after the user disconnects with the connect button. SetState, tm_Broadcast_Elapsed
        /// and bworker_DoWork then ignore the device until the next connect click.
        /// </summary>
        private bool _isDisConect = false;

        /// <summary>
        /// Makes sure the offline question in tm_Broadcast_Elapsed is asked at most once. It is
        /// also cleared as soon as the device is seen online.
        /// </summary>
        private bool _showOfflineTip = true;

        /// <summary>
        /// File chosen in Save All. ReadForAck case 1 writes to it once the last preset has been
        /// read.
        /// </summary>
        private string _savePath = "";

        /// <summary>
        /// Preset slot being read or written. Slots 0 and 1 are filled locally, so device reads and
        /// writes start at 2.
        /// </summary>
        private byte _presetIndex = 2;

        /// <summary>
        /// Frames still to receive across all presets in Save All. The bar shows Maximum minus this
        /// value.
        /// </summary>
        private int _barCount = 0;

        /// <summary>
        /// True while the firmware update dialog is open, so the online-test timer queues nothing.
        /// </summary>
        private bool _isUpdate = false;

        /// <summary>
        /// One-shot 1000 ms timer that sends a single broadcast shortly after Load.
        /// </summary>
        private MyTimer tm;

        private ToolStripMenuItem ts_Rem;

        /// <summary>
        /// Product id as decimal text. InitiDevice converts it with Convert.ToUInt32, so it must
        /// parse as a uint. The parameterless constructor keeps this default.
        /// </summary>
        private string _proid = "51183616";

        /// <summary>
        /// Title prefix. RefreshForm appends three spaces and the device name from DevListDt.
        /// </summary>
        private string text = "VALNETO DSP V2.0";

        private FrmApp FrmApp = null;

        private IContainer components = null;

        /// <summary>
        /// Signature matches the acknowledgement callback: device key and error code.
        /// </summary>
        public delegate void DelInvoke(string key, uint err);

        /// <summary>
        /// Shows FrmApp modally, with the given product id, before anything else is built, so the
        /// editor forms are created only after that dialog returns. Errors while closing FrmApp are
        /// shown in a message box and not rethrown. Each child form is then embedded in its panel
        /// and registered in AppCommon.OpenForm under its type name, so that InitilFrom,
        /// RefreshForm and SetLanguage can reach it.
        /// </summary>
        public FrmMain(string id)
        {
            AppCommon.InitiMainStart();
            InitializeComponent();
            // Must be assigned before FrmApp.ProId is set, so the dialog sees the caller's id and
            // not the default.
            this._proid = id;
            this.FrmApp = new FrmApp();
            this.FrmApp.ProId = this._proid;
            this.FrmApp.ShowDialog();
            try
            {
                this.FrmApp.Close();
                this.FrmApp.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Empties every per-device send queue before FrmMain_Load builds the device row and
            // its key.
            DataSend.DevFrameList.Clear();
            Frm002 frm = new Frm002();
            // A Form can only be added to another control's Controls collection when TopLevel is
            // false; WinForms throws otherwise.
            frm.TopLevel = false;
            this.pnl_Xover.Controls.Add(frm);
            // InitilFrom later swaps the gain-panel form between Frm001 and Frm004 under these
            // keys.
            AppCommon.OpenForm.Add("Frm002", frm);
            frm.Show();
            Frm003 frm2 = new Frm003();
            frm2.TopLevel = false;
            this.pnl_Delay.Controls.Add(frm2);
            AppCommon.OpenForm.Add("Frm003", frm2);
            frm2.Show();
            Frm001 frm3 = new Frm001();
            frm3.TopLevel = false;
            this.pnl_Gain.Controls.Add(frm3);
            AppCommon.OpenForm.Add("Frm001", frm3);
            frm3.Show();
            Frm005 frm4 = new Frm005();
            frm4.TopLevel = false;
            this.pnl_Eq.Controls.Add(frm4);
            AppCommon.OpenForm.Add("Frm005", frm4);
            frm4.Show();
        }

        /// <summary>
        /// Same start-up sequence as the other constructor, but FrmApp receives the default _proid.
        /// </summary>
        public FrmMain()
        {
            AppCommon.InitiMainStart();
            InitializeComponent();
            this.FrmApp = new FrmApp();
            this.FrmApp.ProId = this._proid;
            this.FrmApp.ShowDialog();
            try
            {
                this.FrmApp.Close();
                this.FrmApp.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            DataSend.DevFrameList.Clear();
            Frm002 frm = new Frm002();
            frm.TopLevel = false;
            this.pnl_Xover.Controls.Add(frm);
            AppCommon.OpenForm.Add("Frm002", frm);
            frm.Show();
            Frm003 frm2 = new Frm003();
            frm2.TopLevel = false;
            this.pnl_Delay.Controls.Add(frm2);
            AppCommon.OpenForm.Add("Frm003", frm2);
            frm2.Show();
            Frm001 frm3 = new Frm001();
            frm3.TopLevel = false;
            this.pnl_Gain.Controls.Add(frm3);
            AppCommon.OpenForm.Add("Frm001", frm3);
            frm3.Show();
            Frm005 frm4 = new Frm005();
            frm4.TopLevel = false;
            this.pnl_Eq.Controls.Add(frm4);
            AppCommon.OpenForm.Add("Frm005", frm4);
            frm4.Show();
        }

        /// <summary>
        /// Builds the device row with a fresh key, applies the language, subscribes to the static
        /// device events, and only then starts the timers, because every timer handler reads
        /// CSysMess.CurDevRow. All three timers have SynchronizingObject set to this form, so
        /// Elapsed runs on the UI thread. tm_Broadcast stays off until a connection attempt begins.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            string newKey = CCommon.BuiltNewKey();
            this.InitiDevice(newKey);
            this.SetLanguage();
            // These events are static and are never unsubscribed here. FrmMain_FormClosing ends
            // the process with Environment.Exit, so the handlers live as long as the process.
            DataReceive.OnLineState += new DataReceive.RecEvents(this.SetState);
            DataReceive.InitiEvents += new DataReceive.NewEvents(this.InitiEvents);
            UsbDataSend.DevOffLine += new UsbDataSend.OffLine(this.Broadcast_Event);
            this.tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_OnlineTest_Elapsed);
            DataReceive.RecAckEvents += new DataReceive.AckEvents(this.ReadForAck);
            this.tm_Broadcast.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Broadcast_Elapsed);
            this.tm.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Elapsed);
            this.tm_OnlineTest.AutoReset = true;
            this.tm_OnlineTest.Enabled = true;
            this.tm_Broadcast.AutoReset = true;
            this.tm_Broadcast.Enabled = false;
            // tm is one-shot (AutoReset false), so this yields a single broadcast about one second
            // after load.
            this.tm.Enabled = true;
        }

        /// <summary>
        /// Splits the current device's channels into two tables with the same schema: keys
        /// containing "In" go to InSetDt and all other keys go to OutSetDt. For example, "In1"
        /// becomes an InSetDt row and "Out3" an OutSetDt row. Each row stores site, side and
        /// speaker, plus the display text from AppCommon.SetOutName. The match is a case-sensitive
        /// substring test.
        /// </summary>
        private void InitiOutTable()
        {
            AppCommon.OutSetDt = new DataTable();
            AppCommon.OutSetDt.Columns.Add("chn", typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            // DataTable.Clone copies only the columns, not the rows, so InSetDt gets the schema
            // while still empty.
            AppCommon.InSetDt = AppCommon.OutSetDt.Clone();
            foreach (string text in devMess.ChModeList.Keys)
            {
                if (text.Contains("In"))
                {
                    DataRow dataRow = AppCommon.InSetDt.NewRow();
                    dataRow["chn"] = text;
                    dataRow["Site"] = devMess.ChModeList[text].ChMode.Site;
                    dataRow["Side"] = devMess.ChModeList[text].ChMode.Side;
                    dataRow["Spk"] = devMess.ChModeList[text].ChMode.Speaker;
                    dataRow["text"] = AppCommon.SetOutName(devMess.ChModeList[text].ChMode.Site, devMess.ChModeList[text].ChMode.Side, devMess.ChModeList[text].ChMode.Speaker);
                    AppCommon.InSetDt.Rows.Add(dataRow);
                }
                else
                {
                    DataRow dataRow = AppCommon.OutSetDt.NewRow();
                    dataRow["chn"] = text;
                    dataRow["Site"] = devMess.ChModeList[text].ChMode.Site;
                    dataRow["Side"] = devMess.ChModeList[text].ChMode.Side;
                    dataRow["Spk"] = devMess.ChModeList[text].ChMode.Speaker;
                    dataRow["text"] = AppCommon.SetOutName(devMess.ChModeList[text].ChMode.Site, devMess.ChModeList[text].ChMode.Side, devMess.ChModeList[text].ChMode.Speaker);
                    AppCommon.OutSetDt.Rows.Add(dataRow);
                }
            }
            // AcceptChanges marks every row Unchanged, so later edits are tracked against this
            // state.
            AppCommon.OutSetDt.AcceptChanges();
            AppCommon.InSetDt.AcceptChanges();
        }

        /// <summary>
        /// Creates the project table if needed, then reuses row 0 or makes a new row, and fills it
        /// for offline editing from this._proid: address 0, CPU id 0, and module and default tables
        /// looked up by product id. It then builds the DevMess model, makes the row the current
        /// device, seeds archive slot 1 with defaults, and refreshes the tables and the embedded
        /// forms, all of which read CSysMess.CurDevRow.
        /// </summary>
        private void InitiDevice(string newKey)
        {
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            DataRow dataRow = null;
            bool flag = false;
            if (CSysMess.ProjectDt.Rows.Count == 0)
            {
                dataRow = CSysMess.ProjectDt.NewRow();
                // A new row is added to ProjectDt only after it is filled, further below.
                flag = true;
            }
            else
            {
                dataRow = CSysMess.ProjectDt.Rows[0];
            }
            dataRow["guid"] = newKey;
            uint num = Convert.ToUInt32(this._proid);
            dataRow["proid"] = num;
            // The name is derived from the auto number, so xh 1 gives "Device1".
            dataRow["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            dataRow["addr"] = 0;
            dataRow["cpuid"] = 0;
            dataRow["devname"] = "Device" + dataRow["xh"];
            // The product id is matched as text in a DataTable filter. When no entry matches,
            // "unit" is left unset.
            DataRow[] array = CSysMess.DevListDt.Select("proid='" + num + "'");
            if (array.Length > 0)
            {
                dataRow["unit"] = array[0]["devname"];
            }
            dataRow["dt"] = CSysMess.ModuleDt[num];
            dataRow["defdt"] = CSysMess.DefValueDt[num];
            DevMess devMess = DevHelper.InlitDevMess(CSysMess.ModuleDt[num], CSysMess.DefValueDt[num], dataRow);
            dataRow["mess"] = devMess;
            devMess.CpVer = 2;
            // Must come before InitiOutTable, InitilFrom and RefreshForm, which all read the
            // current row.
            CSysMess.CurDevRow = dataRow;
            if (flag)
            {
                CSysMess.ProjectDt.Rows.Add(dataRow);
            }
            // Slot 1 holds an archive of the freshly built default settings, named "Default" and
            // flagged as present. The slot array has eight entries, and a flag of 1 is what Save
            // All treats as a stored preset.
            DevArchive devArchive = AppCommon.BuildArchive(dataRow);
            devMess.Aarhive[1] = devArchive;
            devMess.PresetFlag = new byte[8];
            devMess.PresetFlag[1] = 1;
            devMess.BootPreset = 2u;
            devMess.ArchiveNames[1] = "Default";
            this.InitiOutTable();
            this.InitilFrom();
            this.RefreshForm();
        }

        /// <summary>
        /// Runs when a device identifies itself. It overwrites row 0 with the id, address, CPU id
        /// and unit the device reported, and replaces the DevMess with a fresh one marked online
        /// that carries the reported mode and device info. It does not refresh the forms: that
        /// happens when the read started by InitiEvents finishes in ReadForAck case 0.
        /// </summary>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string devUint, bool online)
        {
            DataRow dataRow = CSysMess.ProjectDt.Rows[0];
            dataRow["proid"] = devInf.ProId;
            dataRow["addr"] = devInf.DevAddr;
            dataRow["cpuid"] = devInf.CpuId;
            dataRow["unit"] = devUint;
            dataRow["dt"] = CSysMess.ModuleDt[devInf.ProId];
            dataRow["defdt"] = CSysMess.DefValueDt[devInf.ProId];
            // After InitiDevice, CurDevRow is row 0, so this is still the previous model; the
            // assignment below replaces it.
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
            if (devMess.DevInf.ProId == devInf.ProId)
            {
                foreach (string current in devMess.InputNames.Keys)
                {
                    dictionary.Add(current, devMess.InputNames[current]);
                }
                foreach (string current2 in devMess.OutputNames.Keys)
                {
                    dictionary2.Add(current2, devMess.OutputNames[current2]);
                }
            }
            DevMess devMess2 = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dataRow);
            devMess2.CpVer = 2;
            dataRow["mess"] = devMess2;
            devMess2.BaseMode = bm;
            devMess2.DevInf = devInf;
            devMess2.Online = online;
            DevArchive devArchive = AppCommon.BuildArchive(dataRow);
            devMess2.Aarhive[1] = devArchive;
            // Every preset flag starts at zero here, including slot 1, unlike in InitiDevice.
            devMess2.PresetFlag = new byte[8];
            devMess2.ArchiveNames[1] = "Default";
            this.InitiOutTable();
            this.InitilFrom();
        }

        /// <summary>
        /// For the three product ids listed here, the gain panel hosts Frm004 instead of Frm001.
        /// The swap disposes the old form, removes its key and embeds and registers the new one,
        /// and it only runs when the other form is present, so repeated calls change nothing.
        /// Afterwards every registered IForm is reinitialised.
        /// </summary>
        private void InitilFrom()
        {
            uint num = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            if (num == 4278649603u || num == 51183616u || num == 51249152u)
            {
                if (AppCommon.OpenForm.ContainsKey("Frm001"))
                {
                    this.pnl_Gain.Controls.Clear();
                    Form form = AppCommon.OpenForm["Frm001"];
                    form.Dispose();
                    AppCommon.OpenForm.Remove("Frm001");
                    Frm004 frm = new Frm004();
                    frm.TopLevel = false;
                    this.pnl_Gain.Controls.Add(frm);
                    AppCommon.OpenForm.Add("Frm004", frm);
                    frm.Show();
                }
            }
            else if (AppCommon.OpenForm.ContainsKey("Frm004"))
            {
                this.pnl_Gain.Controls.Clear();
                Form form2 = AppCommon.OpenForm["Frm004"];
                form2.Dispose();
                AppCommon.OpenForm.Remove("Frm004");
                Frm001 frm2 = new Frm001();
                frm2.TopLevel = false;
                this.pnl_Gain.Controls.Add(frm2);
                AppCommon.OpenForm.Add("Frm001", frm2);
                frm2.Show();
            }
            // The swap is done before this loop because changing OpenForm while enumerating its
            // keys would throw. Doing it first also lets the newly added form be initialised here.
            foreach (string current in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[current] is IForm)
                {
                    IForm form3 = AppCommon.OpenForm[current] as IForm;
                    form3.InitilFrom();
                }
            }
        }

        /// <summary>
        /// Recomputes the input and output modes from the current row and refreshes every
        /// registered IForm. It sets the window title from the device list and switches menu items
        /// by product id: for the three ids also tested in InitilFrom, the REM delay item is shown
        /// and the advanced item hidden; for all other ids it is the reverse.
        /// </summary>
        public void RefreshForm()
        {
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            AppCommon.RefreshInMode(CSysMess.CurDevRow);
            foreach (string current in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[current] is IForm)
                {
                    IForm form = AppCommon.OpenForm[current] as IForm;
                    form.RefreshForm();
                }
            }
            uint proId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            DataRow[] array = CSysMess.DevListDt.Select("proid='" + proId + "'");
            if (array.Length > 0)
            {
                // For example, prefix + "   " + devname, where devname comes from the first
                // DevListDt row matching the id.
                this.Text = text + "   " + array[0]["devname"].ToString();
            }
            if (proId == 4278649603u || proId == 51183616u || proId == 51249152u)
            {
                this.ts_Advance.Visible = false;
                this.ts_Rem.Visible = true;
            }
            else
            {
                this.ts_Advance.Visible = true;
                this.ts_Rem.Visible = false;
            }
        }

        /// <summary>
        /// May be raised on a receive thread. Invoke runs the body on the UI thread and blocks the
        /// caller until it finishes. The body does nothing while the user is disconnected or when
        /// no row has this key. Otherwise it copies the device's Online flag to CSysMess.Connected,
        /// to the connect button, and to the Save All and Load All items.
        /// </summary>
        private void SetState(string key)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                if (CSysMess.ProjectDt == null)
                {
                    return;
                }
                if (this._isDisConect)
                {
                    return;
                }
                DataRow[] array = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (array.Length == 0)
                {
                    return;
                }
                DevMess devMess = array[0]["mess"] as DevMess;
                CSysMess.Connected = devMess.Online;
                if (this.btn_Connect.Selected != devMess.Online)
                {
                    this.btn_Connect.Selected = devMess.Online;
                }
                this.ts_SaveAll.Enabled = devMess.Online;
                this.ts_LoadAll.Enabled = devMess.Online;
            }));
        }

        /// <summary>
        /// Locks the delay, crossover and gain panels while a transfer runs. The EQ panel is not
        /// touched.
        /// </summary>
        public void SetEnable(bool enable)
        {
            this.pnl_Delay.Enabled = enable;
            this.pnl_Xover.Enabled = enable;
            this.pnl_Gain.Enabled = enable;
        }

        /// <summary>
        /// Skipped during a firmware update. A test frame is queued only when the device is online
        /// and its send queue is empty, so keep-alive frames never interleave with a transfer. Any
        /// exception, such as a missing queue for the key, is written to the log.
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (this._isUpdate)
                {
                    return;
                }
                if (CSysMess.CurDevRow != null)
                {
                    DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                    if (devMess.Online)
                    {
                        string key = CSysMess.CurDevRow["guid"].ToString();
                        if (DataSend.DevFrameList[key].Count <= 0)
                        {
                            DataFrame data = FrameBuild.OnlineTest(CSysMess.CurDevRow);
                            DataSend.DevFrameList[key].Enqueue(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// Sends one broadcast for the current row, then switches itself off.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            this.tm.Enabled = false;
        }

        /// <summary>
        /// Counts ticks during a connection attempt. Online: stop the timer, reset the count and
        /// suppress the offline question. Offline: increment, and on the fifth tick (about five
        /// seconds at 1000 ms) end the attempt. That means cancelling the worker, stopping the
        /// timer and clearing IsConnecting, and, the first time only, asking M0049. Yes keeps the
        /// window open; any other answer closes it, and FrmMain_FormClosing then exits the process.
        /// Ticks one to four only count.
        /// </summary>
        private void tm_Broadcast_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this._isDisConect)
            {
                return;
            }
            if (this._stop)
            {
                return;
            }
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (devMess.Online)
            {
                this.tm_Broadcast.Enabled = false;
                this._num = 0;
                this._showOfflineTip = false;
            }
            else
            {
                this._num++;
                if (this._num >= 5 && !devMess.Online)
                {
                    this._stop = true;
                    this._num = 0;
                    if (this.bworker.IsBusy)
                    {
                        this.bworker.CancelAsync();
                    }
                    this.tm_Broadcast.Enabled = false;
                    CSysMess.IsConnecting = false;
                    if (this._showOfflineTip)
                    {
                        this._showOfflineTip = false;
                        DialogResult dialogResult = AppCommon.ShowYesNoQuestion("M0049");
                        if (dialogResult == DialogResult.Yes)
                        {
                            return;
                        }
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. When the user has not disconnected and the device is offline,
        /// it opens the USB port if no port or device is set. It then marks the client as
        /// connecting, broadcasts with row 0's key and blocks until manualReset is signalled. Any
        /// exception is swallowed.
        /// </summary>
        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!this._isDisConect)
                {
                    string newKey = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                    DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                    if (!devMess.Online)
                    {
                        if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                        {
                            bool flag = UsbDataSend.USBConect();
                        }
                        CSysMess.IsConnecting = true;
                        FrameBuild.Broadcast(newKey);
                        this.manualReset.WaitOne();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised when a device announces itself. Nothing happens until the window handle exists,
        /// because Invoke needs a handle. Unknown product ids are ignored, and a protocol version
        /// that differs from the model's in either direction shows a tip and stops. Otherwise it
        /// closes stray dialogs, rebuilds the device model as online, and sets up a case-0 read,
        /// then requests preset info; the acknowledgement of that request drives ReadForAck.
        /// </summary>
        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.Invoke(new MethodInvoker(delegate()
            {
                if (!CSysMess.ModuleDt.ContainsKey(inf.ProId) || !CSysMess.DefValueDt.ContainsKey(inf.ProId))
                {
                    return;
                }
                DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                // CpVer is 2 in every model built here. A device reporting 3 gets M0055, and one
                // reporting 1 gets M0056.
                if ((int)inf.CpVer > (int)devMess.CpVer)
                {
                    AppCommon.ShowTips("M0055");
                    return;
                }
                if (inf.CpVer < devMess.CpVer)
                {
                    AppCommon.ShowTips("M0056");
                    return;
                }
                // Forms are collected first and closed afterwards, because closing a form while
                // enumerating Application.OpenForms changes the collection and throws. The main
                // form, the four sub-dialogs named here and the embedded editor forms stay open.
                Queue<Form> queue = new Queue<Form>();
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form.Name == "FrmMain") && !(form.Name == "Frm001a") && !(form.Name == "Frm001b") && !(form.Name == "Frm004a") && !(form.Name == "Frm004b"))
                    {
                        if (!AppCommon.OpenForm.ContainsKey(form.Name))
                        {
                            queue.Enqueue(form);
                        }
                    }
                }
                while (true)
                {
                    if (queue.Count == 0)
                    {
                        break;
                    }
                    Form form2 = queue.Dequeue();
                    form2.Close();
                }
                CSysMess.IsConnecting = false;
                DataRow[] array = CSysMess.DevListDt.Select("proid='" + inf.ProId + "'");
                // A fixed default unit name is used when DevListDt has no row for the reported id.
                string devUint = "DP680";
                if (array.Length > 0)
                {
                    devUint = array[0]["devname"].ToString();
                }
                this.InitiNewDev(bm, inf, devUint, true);
                // SetState must run after InitiNewDev so it reads the new, online model.
                this.SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());
                this._isRead = true;
                this._isAddFrame = true;
                this._readMark = 0;
                this._stop = false;
                // ReadForAck finds the progress bar by looking up the control name "FrmBar" on
                // this form.
                AppCommon.SetBar(this);
                ProPresetInfoGet data = new ProPresetInfoGet();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, data, (ushort)FunCodes_Pro.PresetInfoGet, false);
            }));
        }

        /// <summary>
        /// Raised once per acknowledgement. A nonzero error code shows a tip with the code and
        /// returns, so the transfer does not advance. Otherwise, while _isRead is set and the bar
        /// exists, each call either sends the next queued frame and updates the bar, or, when the
        /// queue is empty, runs the finish step for _readMark. Every finish step re-enables the
        /// panels, clears _isRead, resets _readMark to 0 and closes the bar.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.Invoke(new MethodInvoker(delegate()
            {
                if (err != 0u)
                {
                    string text = AppCommon.GetText("C0073") + err;
                    AppCommon.ShowTips(text);
                    return;
                }
                if (this._isRead)
                {
                    FrmBar frmBar = null;
                    frmBar = (this.Controls["FrmBar"] as FrmBar);
                    if (frmBar != null)
                    {
                        DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                        FrmBar frmBar2 = this.Controls["FrmBar"] as FrmBar;
                        switch (this._readMark)
                        {
                            case 0:
                                // First acknowledgement after connecting: MCU parameter reads come
                                // first, then project reads for slot 0. With 10 MCU frames and 30
                                // project frames, Maximum is 40. This call shows 40 − 40 = 0 and
                                // sends one frame, the next shows 1, and so on. When the queue is
                                // empty the bar jumps to Maximum, so the display trails by one
                                // frame.
                                if (this._isAddFrame)
                                {
                                    Queue<DataFrame> devParam = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, 0, true);
                                    this._frameQueue = AppCommon.GetMcuParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ParamRead);
                                    while (devParam.Count > 0)
                                    {
                                        this._frameQueue.Enqueue(devParam.Dequeue());
                                    }
                                    this._isAddFrame = false;
                                    frmBar.BarValue = 0;
                                    frmBar.Maximum = this._frameQueue.Count;
                                    this.SetEnable(false);
                                }
                                if (this._frameQueue.Count == 0)
                                {
                                    frmBar.BarValue = frmBar.Maximum;
                                    this.SetEnable(true);
                                    this.RefreshForm();
                                    this._readMark = 0;
                                    this._isRead = false;
                                    frmBar.Close();
                                    // After the read, a failed output-mode check shows M0022.
                                    bool flag = AppCommon.CheckOutMode();
                                    if (!flag)
                                    {
                                        AppCommon.ShowTips("M0022");
                                    }
                                }
                                else
                                {
                                    frmBar.BarValue = frmBar.Maximum - this._frameQueue.Count;
                                    DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                }
                                break;
                            // Save All. Each time a preset's frames are all acknowledged, the
                            // values now in the current row are archived into _fac at _presetIndex
                            // with the device's name for that slot. The search then moves to the
                            // next flagged slot. With flags at slots 2 and 5, slot 2 is read and
                            // stored, then slot 5, and then the file is written.
                            case 1:
                                if (this._frameQueue.Count == 0)
                                {
                                    this._fac.Presets[(int)this._presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                                    this._fac.PresetNames[(int)this._presetIndex] = devMess.ArchiveNames[(int)this._presetIndex];
                                    bool flag2 = false;
                                    for (int i = (int)(this._presetIndex + 1); i < this._fac.Presets.Length; i++)
                                    {
                                        if ((int)devMess.PresetFlag[i] == 1)
                                        {
                                            this._presetIndex = (byte)i;
                                            this._frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, this._presetIndex, false);
                                            DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                            flag2 = true;
                                            break;
                                        }
                                    }
                                    if (!flag2)
                                    {
                                        frmBar.BarValue = frmBar.Maximum;
                                        this._readMark = 0;
                                        // Slot 0 of _fac was captured before the reads, so this
                                        // puts the live settings back into the model after the
                                        // preset reads overwrote them.
                                        AppCommon.TbCurrPreset(devMess, this._fac.Presets[0]);
                                        this.SetEnable(true);
                                        this._isRead = false;
                                        devMess.PresetIndex = 0;
                                        frmBar2.Close();
                                        this.SaveFac(this._fac, this._savePath);
                                    }
                                }
                                else
                                {
                                    // _barCount counts down across every preset, so the bar spans
                                    // the whole Save All and not only the current slot.
                                    this._barCount--;
                                    frmBar2.BarValue = frmBar2.Maximum - this._barCount;
                                    DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                }
                                break;
                            // Finishes by restoring archive slot 0 into the model and refreshing
                            // the forms.
                            case 2:
                                if (this._frameQueue.Count == 0)
                                {
                                    frmBar.BarValue = frmBar.Maximum;
                                    AppCommon.TbCurrPreset(devMess, devMess.Aarhive[0]);
                                    devMess.PresetIndex = 0;
                                    this.SetEnable(true);
                                    this._isRead = false;
                                    this._readMark = 0;
                                    this.RefreshForm();
                                    frmBar2.Close();
                                }
                                else
                                {
                                    frmBar2.BarValue = frmBar2.Maximum - this._frameQueue.Count;
                                    DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                }
                                break;
                            // Single preset load: the model already holds the file's values, so
                            // only a refresh is needed.
                            case 3:
                                if (this._frameQueue.Count == 0)
                                {
                                    frmBar.BarValue = frmBar.Maximum;
                                    this.RefreshForm();
                                    this.SetEnable(true);
                                    this._isRead = false;
                                    this._readMark = 0;
                                    frmBar2.Close();
                                }
                                else
                                {
                                    frmBar2.BarValue = frmBar2.Maximum - this._frameQueue.Count;
                                    DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                }
                                break;
                            // Load All: the model is set to the file's boot preset to match the
                            // PresetLoad frame that was queued last.
                            case 4:
                                if (this._frameQueue.Count == 0)
                                {
                                    frmBar.BarValue = frmBar.Maximum;
                                    AppCommon.TbCurrPreset(devMess, this._fac.Presets[(int)devMess.BootPreset]);
                                    devMess.PresetIndex = 0;
                                    this.SetEnable(true);
                                    this._isRead = false;
                                    this._readMark = 0;
                                    this.RefreshForm();
                                    frmBar2.Close();
                                }
                                else
                                {
                                    frmBar2.BarValue = frmBar2.Maximum - this._frameQueue.Count;
                                    DataSend.DevFrameList[key].Enqueue(this._frameQueue.Dequeue());
                                }
                                break;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Raised by UsbDataSend.DevOffLine, possibly off the UI thread. The delegate is built on
        /// each call and run with Invoke. After _stop is set, the call is ignored. Otherwise the UI
        /// state is synced first. If the device is online, the attempt ends. If it is offline and
        /// the worker is idle, a new attempt starts with the timer and the worker. If the worker is
        /// still busy, manualReset is set so its wait ends. Exceptions from Invoke are swallowed.
        /// </summary>
        private void Broadcast_Event(string key)
        {
            MethodInvoker method = null;
            try
            {
                if (method == null)
                {
                    method = new MethodInvoker(delegate()
                    {
                        if (this._stop)
                        {
                            return;
                        }
                        this.SetState(key);
                        DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                        if (devMess.Online)
                        {
                            this._stop = true;
                            this._num = 0;
                            this.tm_Broadcast.Enabled = false;
                            CSysMess.IsConnecting = false;
                            if (this.bworker.IsBusy)
                            {
                                this.bworker.CancelAsync();
                            }
                        }
                        else if (!this.bworker.IsBusy)
                        {
                            CSysMess.IsConnecting = true;
                            this.tm_Broadcast.Enabled = true;
                            this.bworker.RunWorkerAsync();
                        }
                        else
                        {
                            this.manualReset.Set();
                        }
                    });
                }
                this.Invoke(method);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancels the worker. When the device is online it asks M0023: Cancel keeps the window
        /// open, Yes first sends a save of the boot preset with its name encoded as UTF-8, and No
        /// closes without saving. The process then waits 600 ms, closes USB between SetWait(true)
        /// and SetWait(false), and ends with Environment.Exit(0), which also ends the worker
        /// thread. An exception anywhere also ends the process.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.bworker.IsBusy)
                {
                    this.bworker.CancelAsync();
                }
                DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                if (devMess.Online)
                {
                    DialogResult dialogResult = AppCommon.ShowYesNoCancelAndQuestion("M0023");
                    if (dialogResult != DialogResult.Yes)
                    {
                        if (dialogResult == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        ProPresetSave data = new ProPresetSave();
                        data.PresetNo = devMess.BootPreset;
                        data.PresetName = Encoding.GetEncoding("utf-8").GetBytes(devMess.ArchiveNames[(int)devMess.BootPreset]);
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, data, (ushort)FunCodes_Pro.PresetSave, false);
                    }
                }
                Thread.Sleep(600);
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                UsbDataSend.SetWait(false);
                Environment.Exit(0);
            }
            catch
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Loads text for the connect button images, the menu items and the window's own controls
        /// by text code. It recomputes the mode tables, which carry translated names, and then
        /// passes the change to every registered ILangForm. The language item's label depends on
        /// whether SysLang is L001.
        /// </summary>
        public void SetLanguage()
        {
            string key = "btn_Connect";
            AppCommon.SetLangImages(key, this);
            this.ts_Lang.Text = ((CSysMess.SysLang == "L001") ? "English" : "中文简体");
            this.ts_Load.Text = AppCommon.GetText("C0049");
            this.ts_Save.Text = AppCommon.GetText("C0050");
            this.ts_SaveAll.Text = AppCommon.GetText("C0052");
            this.ts_LoadAll.Text = AppCommon.GetText("C0051");
            this.ts_FirUpdate.Text = AppCommon.GetText("C0053");
            this.ts_Exit.Text = AppCommon.GetText("C0054");
            this.ts_Advance.Text = AppCommon.GetText("C0055");
            this.ts_About.Text = AppCommon.GetText("C0056");
            this.ts_Rem.Text = AppCommon.GetText("C0078");
            AppCommon.SetText(this);
            AppCommon.RefreshInMode(CSysMess.CurDevRow);
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            foreach (string current in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[current] is ILangForm)
                {
                    ILangForm langForm = AppCommon.OpenForm[current] as ILangForm;
                    langForm.SetLanguage();
                }
            }
        }

        /// <summary>
        /// Opens the file menu just below the button, 4 pixels to the right.
        /// </summary>
        private void btn_File_Click(object sender, EventArgs e)
        {
            this.Menu_File.Show(this.btn_File, 4, this.btn_File.Height + 2);
        }

        private void btn_Config_Click(object sender, EventArgs e)
        {
            this.Menu_Config.Show(this.btn_Config, 0, this.btn_Config.Height + 2);
        }

        /// <summary>
        /// The advanced item is visible only when the gain panel hosts Frm001 (see RefreshForm),
        /// and this lookup relies on that form's control name being "Frm001".
        /// </summary>
        private void ts_Advance_Click(object sender, EventArgs e)
        {
            Frm008 frm = new Frm008();
            frm.ShowDialog();
            Frm001 frm2 = this.pnl_Gain.Controls["Frm001"] as Frm001;
            frm2.RefreshForm();
        }

        /// <summary>
        /// Online: asks M0017. On No, the button is selected again so it keeps showing connected.
        /// On Yes, sending is paused, the model is marked offline and the UI is synced, and only
        /// after that is _isDisConect set, because SetState returns early once it is set. Offline:
        /// clears the disconnect and retry state, resumes sending, starts the broadcast timer and
        /// broadcasts with row 0's key.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (devMess.Online)
            {
                DialogResult dialogResult = AppCommon.ShowYesNoQuestion("M0017");
                if (dialogResult != DialogResult.Yes)
                {
                    this.btn_Connect.Selected = true;
                }
                else
                {
                    UsbDataSend.SetWait(true);
                    devMess.Online = false;
                    this.SetState(CSysMess.CurDevRow["guid"].ToString());
                    this._isDisConect = true;
                }
            }
            else
            {
                this.btn_Connect.Selected = false;
                string guid = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                UsbDataSend.SetWait(false);
                this._isDisConect = false;
                this._num = 0;
                this._stop = false;
                this.tm_Broadcast.Enabled = true;
                FrameBuild.Broadcast(guid);
            }
        }

        private void ts_About_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// Only acts while online. The file extension is the unit name plus "Sets", so unit "X"
        /// gives the filter "XSets files(*.XSets)|*.XSets". An eight-slot bundle is built: slot 0
        /// holds the live settings, slot 1 the stored default archive, plus an MCU preset with the
        /// REM delays, the input/output mixer matrix and the channel modes. If no device slot from
        /// 2 to 7 is flagged, the file is written at once; otherwise the first flagged slot is read
        /// and ReadForAck case 1 reads the rest and then saves.
        /// </summary>
        private void btn_SaveAll_Click(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (devMess.Online)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                string text = CSysMess.CurDevRow["unit"] + "Sets";
                saveFileDialog.Filter = text + " files(*." + text + ")|*." + text;
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this._savePath = saveFileDialog.FileName;
                    this._fac = new DevFactory();
                    this._fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
                    this._fac.PresetNames = new string[8];
                    this._fac.Presets = new DevArchive[8];
                    this._fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
                    this._fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                    this._fac.Presets[1] = devMess.Aarhive[1];
                    this._fac.PresetNames[0] = devMess.ArchiveNames[0];
                    this._fac.PresetNames[1] = devMess.ArchiveNames[1];
                    this._fac.CurrentPreset = devMess.CurrentPreset;
                    this._fac.BootPreset = devMess.BootPreset;
                    this._fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
                    int num = 0;
                    // Delays are copied in dictionary enumeration order into consecutive array
                    // positions.
                    foreach (string current in devMess.RemDelayList.Keys)
                    {
                        this._fac.McuPreset.RemDelayList[num] = devMess.RemDelayList[current];
                        num++;
                    }
                    if (devMess.IOMixerList.Keys.Count > 0)
                    {
                        // The matrix rows are indexed by the mixer dictionary's uint keys
                        // directly, and its columns are sized from the entry count of the current
                        // input mode. Keys 0 and 1 with 4 entries each give a 2×4 array, so the
                        // keys must run from 0 to count−1.
                        this._fac.McuPreset.IOMixerList = new ProIOMixer[devMess.IOMixerList.Keys.Count, devMess.IOMixerList[devMess.Audio.InputMode.Mode].Keys.Count];
                        foreach (uint current2 in devMess.IOMixerList.Keys)
                        {
                            num = 0;
                            foreach (string current3 in devMess.IOMixerList[current2].Keys)
                            {
                                this._fac.McuPreset.IOMixerList[(int)current2, num] = devMess.IOMixerList[current2][current3];
                                num++;
                            }
                        }
                    }
                    this._fac.McuPreset.ChModeList = new ProChMode[devMess.ChModeList.Keys.Count];
                    num = 0;
                    foreach (string current4 in devMess.ChModeList.Keys)
                    {
                        this._fac.McuPreset.ChModeList[num] = devMess.ChModeList[current4];
                        num++;
                    }
                    this._presetIndex = 2;
                    if (devMess.Online)
                    {
                        int num2 = 0;
                        for (int i = (int)this._presetIndex; i < this._fac.Presets.Length; i++)
                        {
                            if ((int)devMess.PresetFlag[i] == 1)
                            {
                                num2++;
                            }
                        }
                        if (num2 > 0)
                        {
                            this._frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, this._presetIndex, false);
                            // Assumes each preset read has the same number of frames. With 25
                            // frames per preset and 3 flagged presets, the bar maximum is 75.
                            this._barCount = this._frameQueue.Count * num2;
                            AppCommon.SetBar(this);
                            FrmBar frmBar = this.Controls["FrmBar"] as FrmBar;
                            frmBar.Maximum = this._barCount;
                        }
                        else
                        {
                            this.SaveFac(this._fac, this._savePath);
                        }
                        this._presetIndex = 2;
                        // The scan restarts at slot 2 and sends only the first frame of the first
                        // flagged slot; every later frame is sent from ReadForAck.
                        for (int i = (int)this._presetIndex; i < this._fac.Presets.Length; i++)
                        {
                            if ((int)devMess.PresetFlag[i] == 1)
                            {
                                this._presetIndex = (byte)i;
                                this._frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, this._presetIndex, false);
                                this.SetEnable(false);
                                this._readMark = 1;
                                this._isRead = true;
                                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(this._frameQueue.Dequeue());
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the bundle with ObjHelper and writes it with FileMode.Create, which replaces
        /// any existing file. On success it shows M0002; on failure it shows M0007 followed by the
        /// exception text, and nothing is rethrown.
        /// </summary>
        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                byte[] array = ObjHelper.SerializeObject(fac);
                FileStream fileStream = new FileStream(path, FileMode.Create);
                fileStream.Write(array, 0, array.Length);
                fileStream.Flush();
                fileStream.Close();
                AppCommon.ShowTips("M0002");
            }
            catch (Exception ex)
            {
                string text = AppCommon.GetText("FrmMessBox", "M0007") + ex.ToString();
                AppCommon.ShowTips(text);
            }
        }

        /// <summary>
        /// Only acts while online and after the user confirms. The live settings are archived into
        /// slot 0 first. The file is read whole and deserialized, and a product-id mismatch shows
        /// M0005. For each stored slot from 2 up, four kinds of frames are queued: a PresetCopy
        /// with SaveFlag 1, the ProjectSet frames, a PresetSave with the name, and a PresetCopy
        /// with SaveFlag 2. Then come the MCU ParamSet frames and a single PresetLoad of the boot
        /// preset. With two stored presets of N frames each and M MCU frames, the queue holds
        /// 2×(N+3)+M+1 frames.
        /// </summary>
        private void ts_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (devMess.Online)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                string text = CSysMess.CurDevRow["unit"] + "Sets";
                openFileDialog.Filter = text + " files(*." + text + ")|*." + text;
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog.FileName;
                    string text2 = AppCommon.GetText("FrmMessBox", "M0009").Replace("@", "");
                    DialogResult dialogResult = AppCommon.ShowYesNoQuestion(text2);
                    if (dialogResult == DialogResult.Yes)
                    {
                        DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
                        devMess.Aarhive[0] = archive;
                        FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                        try
                        {
                            byte[] array = new byte[fileStream.Length];
                            fileStream.Read(array, 0, (int)fileStream.Length);
                            fileStream.Close();
                            object obj = ObjHelper.DeserializeObject(array);
                            this._fac = (DevFactory)obj;
                            if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != this._fac.ProId)
                            {
                                AppCommon.ShowTips("M0005");
                            }
                            else
                            {
                                this._frameQueue.Clear();
                                DataFrame value = null;
                                this._presetIndex = 2;
                                if (devMess.Online)
                                {
                                    Queue<DataFrame> queue = new Queue<DataFrame>();
                                    for (int i = (int)this._presetIndex; i < this._fac.Presets.Length; i++)
                                    {
                                        if (this._fac.Presets[i] != null)
                                        {
                                            this._presetIndex = (byte)i;
                                            // Flags and names are updated in the local model as
                                            // each preset is queued, so they match what the device
                                            // will hold.
                                            devMess.PresetFlag[(int)this._presetIndex] = 1;
                                            devMess.ArchiveNames[(int)this._presetIndex] = this._fac.PresetNames[i];
                                            // The preset is applied to the model before
                                            // GetDevParam builds the ProjectSet frames from the
                                            // current row, so those frames carry this preset's
                                            // values.
                                            AppCommon.TbCurrPreset(devMess, this._fac.Presets[(int)this._presetIndex]);
                                            ProPresetCopy data = new ProPresetCopy
                                            {
                                                PresetNo = (uint)this._presetIndex,
                                                SaveFlag = 1u
                                            };
                                            value = FrameBuild.BuildFrame(CSysMess.CurDevRow, data, (ushort)FunCodes_Pro.PresetCopy);
                                            this._frameQueue.Enqueue(value);
                                            queue = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectSet, this._presetIndex, false);
                                            while (queue.Count > 0)
                                            {
                                                this._frameQueue.Enqueue(queue.Dequeue());
                                            }
                                            ProPresetSave data2 = new ProPresetSave
                                            {
                                                PresetNo = this._presetIndex,
                                                PresetName = Encoding.GetEncoding("utf-8").GetBytes(this._fac.PresetNames[i])
                                            };
                                            value = FrameBuild.BuildFrame(CSysMess.CurDevRow, data2, (ushort)FunCodes_Pro.PresetSave);
                                            this._frameQueue.Enqueue(value);
                                            data.SaveFlag = 2u;
                                            value = FrameBuild.BuildFrame(CSysMess.CurDevRow, data, (ushort)FunCodes_Pro.PresetCopy);
                                            this._frameQueue.Enqueue(value);
                                        }
                                    }
                                    AppCommon.TbCurrMcuPreset(devMess, this._fac.McuPreset);
                                    queue = AppCommon.GetMcuParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ParamSet);
                                    while (queue.Count > 0)
                                    {
                                        this._frameQueue.Enqueue(queue.Dequeue());
                                    }
                                    this._presetIndex = (byte)this._fac.BootPreset;
                                    ProPresetLoad data3 = new ProPresetLoad
                                    {
                                        LoadNo = (uint)this._presetIndex
                                    };
                                    DataFrame value2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, data3, (ushort)FunCodes_Pro.PresetLoad);
                                    this._frameQueue.Enqueue(value2);
                                    // The model ends on the file's boot preset, matching the
                                    // PresetLoad frame queued just above. ReadForAck case 4
                                    // applies it again when the transfer finishes.
                                    devMess.BootPreset = this._fac.BootPreset;
                                    AppCommon.TbCurrPreset(devMess, this._fac.Presets[(int)this._fac.BootPreset]);
                                    this.SetEnable(false);
                                    AppCommon.SetBar(this);
                                    FrmBar frmBar = this.Controls["FrmBar"] as FrmBar;
                                    frmBar.Maximum = this._frameQueue.Count;
                                    this._readMark = 4;
                                    this._isAddFrame = false;
                                    this._isRead = true;
                                    // Only the first frame is sent here; each acknowledgement in
                                    // ReadForAck case 4 sends the next.
                                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(this._frameQueue.Dequeue());
                                }
                            }
                        }
                        finally
                        {
                            if (fileStream != null)
                            {
                                ((IDisposable)fileStream).Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a one-preset file whose extension is the unit name plus "Set"; this works offline
        /// too. When the product id matches, the live settings are backed up into archive slot 20
        /// and slot 0 from the file is applied to the model. When the device is online and the user
        /// agrees to M0032, all ProjectSet frames for slot 0 are sent through ReadForAck case 3.
        /// When offline, the forms are simply refreshed. A file with a different product id changes
        /// nothing.
        /// </summary>
        private void ts_Load_Click(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            string text = CSysMess.CurDevRow["unit"] + "Set";
            openFileDialog.Filter = text + " files(*." + text + ")|*." + text;
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                try
                {
                    byte[] array = new byte[fileStream.Length];
                    fileStream.Read(array, 0, (int)fileStream.Length);
                    fileStream.Close();
                    object obj = ObjHelper.DeserializeObject(array);
                    this._fac = (DevFactory)obj;
                    if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) == this._fac.ProId)
                    {
                        devMess.Aarhive[20] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                        AppCommon.TbCurrPreset(devMess, this._fac.Presets[0]);
                        if (devMess.Online)
                        {
                            DialogResult dialogResult = AppCommon.ShowYesNoQuestion("M0032");
                            if (dialogResult == DialogResult.Yes)
                            {
                                this._frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectSet, 0, false);
                                AppCommon.SetBar(this);
                                FrmBar frmBar = this.Controls["FrmBar"] as FrmBar;
                                frmBar.Maximum = this._frameQueue.Count;
                                this._isAddFrame = false;
                                this.SetEnable(false);
                                this._readMark = 3;
                                this._isRead = true;
                                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(this._frameQueue.Dequeue());
                            }
                        }
                        else
                        {
                            this.RefreshForm();
                        }
                    }
                }
                finally
                {
                    if (fileStream != null)
                    {
                        ((IDisposable)fileStream).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Writes a one-slot bundle holding the current settings, named after the unit. It needs no
        /// device connection.
        /// </summary>
        private void ts_Save_Click(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string text = CSysMess.CurDevRow["unit"] + "Set";
            saveFileDialog.Filter = text + " files(*." + text + ")|*." + text;
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
                this._fac = new DevFactory();
                this._fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
                this._fac.PresetNames = new string[1];
                this._fac.Presets = new DevArchive[1];
                this._fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
                this._fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                this._fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();
                this.SaveFac(this._fac, fileName);
            }
        }

        /// <summary>
        /// Sets _isUpdate so the online-test timer stays quiet, pauses sending, closes USB and
        /// marks the device offline. It then opens the update dialog modally in the current
        /// language, with ExitApp set. Sending resumes only after the dialog closes. Any exception
        /// is swallowed.
        /// </summary>
        private void ts_FirUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this._isUpdate = true;
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
                devMess.Online = false;
                this.SetState(CSysMess.CurDevRow["guid"].ToString());
                UpdateFrm updateFrm = new UpdateFrm();
                updateFrm.ExitApp = true;
                updateFrm.Lang = CSysMess.SystemSet.SysLang;
                updateFrm.ShowDialog();
                updateFrm.Dispose();
                UsbDataSend.SetWait(false);
                this._isUpdate = false;
            }
            catch
            {
            }
        }

        private void ts_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Preset_Click(object sender, EventArgs e)
        {
            Frm009 frm = new Frm009();
            frm.ShowDialog();
        }

        /// <summary>
        /// Switches between L001 and L002 and saves the choice. It then reloads the text table for
        /// the new language from the SysLang table and applies it through SetLanguage. The query
        /// text uses only one of those two constant codes.
        /// </summary>
        private void ts_Lang_Click(object sender, EventArgs e)
        {
            if (CSysMess.SysLang == "L001")
            {
                CSysMess.SysLang = "L002";
            }
            else
            {
                CSysMess.SysLang = "L001";
            }
            CSysMess.SystemSet.SysLang = CSysMess.SysLang;
            CCommon.SaveSystemSet();
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "' order by cname", true);
            this.SetLanguage();
        }

        private void ts_Rem_Click(object sender, EventArgs e)
        {
            Frm011 frm = new Frm011();
            frm.ShowDialog();
        }

        /// <summary>
        /// Frees the designer components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnl_Xover is docked at the bottom. myPanel4 fills the remaining space,
        /// with the delay panel on the left, the gain panel at the top and the EQ panel filling the
        /// rest. The timers run at 1500, 1000 and 1000 ms, each with this form as
        /// SynchronizingObject.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
            this.bworker = new BackgroundWorker();
            this.Menu_Config = new MyContextMenuStrip();
            this.ts_Rem = new ToolStripMenuItem();
            this.ts_Advance = new ToolStripMenuItem();
            this.ts_Lang = new ToolStripMenuItem();
            this.ts_About = new ToolStripMenuItem();
            this.Menu_File = new MyContextMenuStrip();
            this.ts_Load = new ToolStripMenuItem();
            this.ts_Save = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.ts_LoadAll = new ToolStripMenuItem();
            this.ts_SaveAll = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.ts_FirUpdate = new ToolStripMenuItem();
            this.ts_Exit = new ToolStripMenuItem();
            this.myPanel4 = new MyPanel();
            this.pnl_Eq = new MyPanel();
            this.pnl_Gain = new MyPanel();
            this.pnl_Delay = new MyPanel();
            this.pnl_Xover = new MyPanel();
            this.myPanel1 = new MyPanel();
            this.pictureBox1 = new PictureBox();
            this.myPanel2 = new MyPanel();
            this.btn_Connect = new SelectButton();
            this.btn_Preset = new MyImageButton();
            this.btn_Config = new MyImageButton();
            this.btn_File = new MyImageButton();
            this.tm_OnlineTest = new MyTimer();
            this.tm_Broadcast = new MyTimer();
            this.tm = new MyTimer();
            this.Menu_Config.SuspendLayout();
            this.Menu_File.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.myPanel2.SuspendLayout();
            ((ISupportInitialize)this.btn_Connect).BeginInit();
            ((ISupportInitialize)this.btn_Preset).BeginInit();
            ((ISupportInitialize)this.btn_Config).BeginInit();
            ((ISupportInitialize)this.btn_File).BeginInit();
            ((ISupportInitialize)this.tm_OnlineTest).BeginInit();
            ((ISupportInitialize)this.tm_Broadcast).BeginInit();
            ((ISupportInitialize)this.tm).BeginInit();
            this.SuspendLayout();
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new DoWorkEventHandler(this.bworker_DoWork);
            this.Menu_Config.Arrow = Color.Black;
            this.Menu_Config.Back = Color.WhiteSmoke;
            this.Menu_Config.BackRadius = 4;
            this.Menu_Config.Base = Color.FromArgb(105, 200, 254);
            this.Menu_Config.DropDownImageSeparator = Color.FromArgb(160, 160, 160);
            this.Menu_Config.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Menu_Config.Fore = SystemColors.ControlText;
            this.Menu_Config.HoverFore = SystemColors.ControlText;
            this.Menu_Config.ItemAnamorphosis = false;
            this.Menu_Config.ItemBorder = Color.FromArgb(60, 148, 212);
            this.Menu_Config.ItemBorderShow = true;
            this.Menu_Config.ItemHover = Color.FromArgb(60, 148, 212);
            this.Menu_Config.ItemPressed = Color.FromArgb(60, 148, 212);
            this.Menu_Config.ItemRadius = 4;
            this.Menu_Config.ItemRadiusStyle = RoundStyle.None;
            this.Menu_Config.Items.AddRange(new ToolStripItem[]
            {
                this.ts_Rem,
                this.ts_Advance,
                this.ts_Lang,
                this.ts_About
            });
            this.Menu_Config.ItemSplitter = Color.FromArgb(60, 148, 212);
            this.Menu_Config.Name = "Menu";
            this.Menu_Config.RadiusStyle = RoundStyle.None;
            this.Menu_Config.Size = new Size(128, 92);
            this.Menu_Config.TitleAnamorphosis = true;
            this.Menu_Config.TitleColor = Color.Gainsboro;
            this.Menu_Config.TitleRadius = 4;
            this.Menu_Config.TitleRadiusStyle = RoundStyle.None;
            this.ts_Rem.Name = "ts_Rem";
            this.ts_Rem.Size = new Size(127, 22);
            this.ts_Rem.Text = "REM延时";
            this.ts_Rem.Click += new EventHandler(this.ts_Rem_Click);
            this.ts_Advance.Name = "ts_Advance";
            this.ts_Advance.Size = new Size(127, 22);
            this.ts_Advance.Text = "高级设置";
            this.ts_Advance.Click += new EventHandler(this.ts_Advance_Click);
            this.ts_Lang.Name = "ts_Lang";
            this.ts_Lang.Size = new Size(127, 22);
            this.ts_Lang.Text = "English";
            this.ts_Lang.Click += new EventHandler(this.ts_Lang_Click);
            this.ts_About.Name = "ts_About";
            this.ts_About.Size = new Size(127, 22);
            this.ts_About.Text = "关于";
            this.ts_About.Click += new EventHandler(this.ts_About_Click);
            this.Menu_File.Arrow = Color.Black;
            this.Menu_File.Back = Color.WhiteSmoke;
            this.Menu_File.BackRadius = 4;
            this.Menu_File.Base = Color.FromArgb(105, 200, 254);
            this.Menu_File.DropDownImageSeparator = Color.FromArgb(160, 160, 160);
            this.Menu_File.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Menu_File.Fore = SystemColors.ControlText;
            this.Menu_File.HoverFore = SystemColors.ControlText;
            this.Menu_File.ItemAnamorphosis = false;
            this.Menu_File.ItemBorder = Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemBorderShow = true;
            this.Menu_File.ItemHover = Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemPressed = Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemRadius = 4;
            this.Menu_File.ItemRadiusStyle = RoundStyle.None;
            this.Menu_File.Items.AddRange(new ToolStripItem[]
            {
                this.ts_Load,
                this.ts_Save,
                this.toolStripMenuItem3,
                this.ts_LoadAll,
                this.ts_SaveAll,
                this.toolStripSeparator1,
                this.ts_FirUpdate,
                this.ts_Exit
            });
            this.Menu_File.ItemSplitter = Color.FromArgb(60, 148, 212);
            this.Menu_File.Name = "Menu";
            this.Menu_File.RadiusStyle = RoundStyle.None;
            this.Menu_File.Size = new Size(173, 148);
            this.Menu_File.TitleAnamorphosis = true;
            this.Menu_File.TitleColor = Color.Gainsboro;
            this.Menu_File.TitleRadius = 4;
            this.Menu_File.TitleRadiusStyle = RoundStyle.None;
            this.ts_Load.Name = "ts_Load";
            this.ts_Load.Size = new Size(172, 22);
            this.ts_Load.Text = "导入电脑预设";
            this.ts_Load.Click += new EventHandler(this.ts_Load_Click);
            this.ts_Save.Name = "ts_Save";
            this.ts_Save.Size = new Size(172, 22);
            this.ts_Save.Text = "导出电脑预设";
            this.ts_Save.Click += new EventHandler(this.ts_Save_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(169, 6);
            this.ts_LoadAll.Name = "ts_LoadAll";
            this.ts_LoadAll.Size = new Size(172, 22);
            this.ts_LoadAll.Text = "导入所有设备预设";
            this.ts_LoadAll.Click += new EventHandler(this.ts_LoadAll_Click);
            this.ts_SaveAll.Name = "ts_SaveAll";
            this.ts_SaveAll.Size = new Size(172, 22);
            this.ts_SaveAll.Text = "导出所有设备预设";
            this.ts_SaveAll.Click += new EventHandler(this.btn_SaveAll_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(169, 6);
            this.ts_FirUpdate.Name = "ts_FirUpdate";
            this.ts_FirUpdate.Size = new Size(172, 22);
            this.ts_FirUpdate.Text = "固件升级";
            this.ts_FirUpdate.Click += new EventHandler(this.ts_FirUpdate_Click);
            this.ts_Exit.Name = "ts_Exit";
            this.ts_Exit.Size = new Size(172, 22);
            this.ts_Exit.Text = "退出";
            this.ts_Exit.Click += new EventHandler(this.ts_Exit_Click);
            this.myPanel4.Border3DStyle = MyPanel.BorderMode.Etched;
            this.myPanel4.BorderColor = Color.FromArgb(180, 180, 180);
            this.myPanel4.BorderWith = 0f;
            this.myPanel4.Controls.Add(this.pnl_Eq);
            this.myPanel4.Controls.Add(this.pnl_Gain);
            this.myPanel4.Controls.Add(this.pnl_Delay);
            this.myPanel4.Dock = DockStyle.Fill;
            this.myPanel4.Location = new Point(0, 25);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new Padding(0);
            this.myPanel4.Size = new Size(1253, 435);
            this.myPanel4.TabIndex = 3;
            this.pnl_Eq.Border3DStyle = MyPanel.BorderMode.Etched;
            this.pnl_Eq.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Eq.BorderWith = 0f;
            this.pnl_Eq.Dock = DockStyle.Fill;
            this.pnl_Eq.Location = new Point(311, 229);
            this.pnl_Eq.MouseWheelScroll = true;
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new Padding(0);
            this.pnl_Eq.Size = new Size(941, 205);
            this.pnl_Eq.TabIndex = 2;
            this.pnl_Gain.Border3DStyle = MyPanel.BorderMode.Etched;
            this.pnl_Gain.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Gain.BorderWith = 0f;
            this.pnl_Gain.Dock = DockStyle.Top;
            this.pnl_Gain.Location = new Point(311, 0);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new Padding(0);
            this.pnl_Gain.Size = new Size(941, 229);
            this.pnl_Gain.TabIndex = 1;
            this.pnl_Delay.Border3DStyle = MyPanel.BorderMode.Etched;
            this.pnl_Delay.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Delay.BorderWith = 0f;
            this.pnl_Delay.Dock = DockStyle.Left;
            this.pnl_Delay.Location = new Point(0, 0);
            this.pnl_Delay.MouseWheelScroll = true;
            this.pnl_Delay.Name = "pnl_Delay";
            this.pnl_Delay.Padding = new Padding(0);
            this.pnl_Delay.Size = new Size(311, 434);
            this.pnl_Delay.TabIndex = 3;
            this.pnl_Xover.Border3DStyle = MyPanel.BorderMode.Etched;
            this.pnl_Xover.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Xover.BorderWith = 0f;
            this.pnl_Xover.Dock = DockStyle.Bottom;
            this.pnl_Xover.Location = new Point(0, 460);
            this.pnl_Xover.MouseWheelScroll = true;
            this.pnl_Xover.Name = "pnl_Xover";
            this.pnl_Xover.Padding = new Padding(0);
            this.pnl_Xover.Size = new Size(1253, 212);
            this.pnl_Xover.TabIndex = 5;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Border3DStyle = MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = Color.FromArgb(180, 180, 180);
            this.myPanel1.BorderWith = 0f;
            this.myPanel1.Controls.Add(this.pictureBox1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(0);
            this.myPanel1.Size = new Size(1253, 25);
            this.myPanel1.TabIndex = 1;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(400, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(852, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.myPanel2.BackgroundImage = (Image)resources.GetObject("myPanel2.BackgroundImage");
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Border3DStyle = MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = Color.FromArgb(180, 180, 180);
            this.myPanel2.BorderWith = 0f;
            this.myPanel2.Controls.Add(this.btn_Connect);
            this.myPanel2.Controls.Add(this.btn_Preset);
            this.myPanel2.Controls.Add(this.btn_Config);
            this.myPanel2.Controls.Add(this.btn_File);
            this.myPanel2.Dock = DockStyle.Left;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new Padding(0);
            this.myPanel2.Size = new Size(400, 24);
            this.myPanel2.TabIndex = 2;
            this.btn_Connect.BackColor = Color.Transparent;
            this.btn_Connect.DialogResult = DialogResult.None;
            this.btn_Connect.DisEnableImage = null;
            this.btn_Connect.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_Connect.FontColor = SystemColors.ControlText;
            this.btn_Connect.IsEnabled = true;
            this.btn_Connect.Location = new Point(179, 0);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.NormalHoverImage = (Image)resources.GetObject("btn_Connect.NormalHoverImage");
            this.btn_Connect.NormalImage = (Image)resources.GetObject("btn_Connect.NormalImage");
            this.btn_Connect.Selected = false;
            this.btn_Connect.SelectedImage = (Image)resources.GetObject("btn_Connect.SelectedImage");
            this.btn_Connect.SelectHoverImage = (Image)resources.GetObject("btn_Connect.SelectHoverImage");
            this.btn_Connect.Size = new Size(85, 23);
            this.btn_Connect.TabIndex = 4;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Connect.ToolTipText = null;
            this.btn_Connect.Click += new EventHandler(this.btn_Connect_Click);
            this.btn_Preset.BackColor = Color.Transparent;
            this.btn_Preset.DialogResult = DialogResult.None;
            this.btn_Preset.DisEnableImage = null;
            this.btn_Preset.DownImage = (Image)resources.GetObject("btn_Preset.DownImage");
            this.btn_Preset.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_Preset.FontColor = Color.White;
            this.btn_Preset.HoverImage = (Image)resources.GetObject("btn_Preset.HoverImage");
            this.btn_Preset.IsEnabled = true;
            this.btn_Preset.Location = new Point(266, 1);
            this.btn_Preset.Name = "btn_Preset";
            this.btn_Preset.NormalImage = (Image)resources.GetObject("btn_Preset.NormalImage");
            this.btn_Preset.Size = new Size(90, 23);
            this.btn_Preset.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btn_Preset.TabIndex = 3;
            this.btn_Preset.TabStop = false;
            this.btn_Preset.Text = "预设存档";
            this.btn_Preset.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Preset.ToolTipText = null;
            this.btn_Preset.Click += new EventHandler(this.btn_Preset_Click);
            this.btn_Config.BackColor = Color.Transparent;
            this.btn_Config.DialogResult = DialogResult.None;
            this.btn_Config.DisEnableImage = null;
            this.btn_Config.DownImage = (Image)resources.GetObject("btn_Config.DownImage");
            this.btn_Config.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_Config.FontColor = Color.White;
            this.btn_Config.HoverImage = (Image)resources.GetObject("btn_Config.HoverImage");
            this.btn_Config.IsEnabled = true;
            this.btn_Config.Location = new Point(81, 1);
            this.btn_Config.Name = "btn_Config";
            this.btn_Config.NormalImage = (Image)resources.GetObject("btn_Config.NormalImage");
            this.btn_Config.Size = new Size(85, 23);
            this.btn_Config.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btn_Config.TabIndex = 1;
            this.btn_Config.TabStop = false;
            this.btn_Config.Text = "配置";
            this.btn_Config.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Config.ToolTipText = null;
            this.btn_Config.Click += new EventHandler(this.btn_Config_Click);
            this.btn_File.BackColor = Color.Transparent;
            this.btn_File.DialogResult = DialogResult.None;
            this.btn_File.DisEnableImage = null;
            this.btn_File.DownImage = (Image)resources.GetObject("btn_File.DownImage");
            this.btn_File.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_File.FontColor = Color.White;
            this.btn_File.HoverImage = (Image)resources.GetObject("btn_File.HoverImage");
            this.btn_File.IsEnabled = true;
            this.btn_File.Location = new Point(-4, 1);
            this.btn_File.Name = "btn_File";
            this.btn_File.NormalImage = (Image)resources.GetObject("btn_File.NormalImage");
            this.btn_File.Size = new Size(85, 23);
            this.btn_File.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btn_File.TabIndex = 0;
            this.btn_File.TabStop = false;
            this.btn_File.Text = "文件";
            this.btn_File.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_File.ToolTipText = null;
            this.btn_File.Click += new EventHandler(this.btn_File_Click);
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500d;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            this.tm_Broadcast.AutoReset = false;
            this.tm_Broadcast.Channel = null;
            this.tm_Broadcast.EqIndex = 0;
            this.tm_Broadcast.HlpfType = "0";
            this.tm_Broadcast.Interval = 1000d;
            this.tm_Broadcast.SynchronizingObject = this;
            this.tm_Broadcast.Tag = null;
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 1000d;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(39, 52, 68);
            this.ClientSize = new Size(1253, 672);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.pnl_Xover);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DP680";
            this.FormClosing += new FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new EventHandler(this.FrmMain_Load);
            this.Menu_Config.ResumeLayout(false);
            this.Menu_File.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.myPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.btn_Connect).EndInit();
            ((ISupportInitialize)this.btn_Preset).EndInit();
            ((ISupportInitialize)this.btn_Config).EndInit();
            ((ISupportInitialize)this.btn_File).EndInit();
            ((ISupportInitialize)this.tm_OnlineTest).EndInit();
            ((ISupportInitialize)this.tm_Broadcast).EndInit();
            ((ISupportInitialize)this.tm).EndInit();
            this.ResumeLayout(false);
        }
    }
}
