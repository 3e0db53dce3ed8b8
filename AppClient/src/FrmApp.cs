/*
 * Drives the main window of a single-device audio control client: it builds one device row at
 * load, tracks its connection state, reads its parameters and sends the user's changes. Events
 * from DataReceive and UsbDataSend are moved onto the form with Invoke, and the timers poll the
 * online state, broadcast to find the device and delay gain sends. Reads run stop-and-wait:
 * _frameQueue holds pending frames, and ReadForAck moves one frame into DataSend.DevFrameList for
 * each acknowledgement, with _isRead and _readMark choosing how the chain ends. Almost every
 * handler works through CSysMess.CurDevRow and the DevMess in its "mess" column, so they need
 * InitiDevice to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.Threading;
using AppHelper;
using System.ComponentModel;
using System.Timers;
using System.Linq;

namespace AppClient
{
    /// <summary>
    /// 应用程序窗体
    /// </summary>
    public partial class FrmApp : BaseForm, ILangForm
    {
        /// <summary>
        /// 按下增减按钮的时间
        /// </summary>
        internal DateTime mouseDownTime;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProId
        {
            get { return _proid; }
            set { _proid = value; }
        }

        /// <summary>
        /// Default product id. InitiDevice parses it with Convert.ToUInt32 and uses the result as
        /// the key into CSysMess.ModuleDt and DefValueDt, so it must be a decimal string that fits
        /// a uint and names a product present in both tables.
        /// </summary>
        private string _proid = "51249152";

        /// <summary>
        /// 命令帧缓存
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();

        /// <summary>
        /// 是否已断开
        /// </summary>
        private bool _isDisConect = false;

        /// <summary>
        /// 无设备广播计数
        /// </summary>
        private int _num = 0;

        /// <summary>
        /// 是否终止广播
        /// </summary>
        private bool _stop = false;

        /// <summary>
        /// 是否显示离线提示
        /// </summary>
        private bool _showOfflineTip = true;

        /// <summary>
        /// 是否显示主界面
        /// </summary>
        private bool _showMain = false;

        /// <summary>
        /// Gate for the background broadcast worker. bworker_DoWork blocks on it after each
        /// broadcast. Broadcast_Event sets it when the device is still offline and the worker is
        /// already busy.
        /// </summary>
        private ManualResetEvent manualReset = new ManualResetEvent(false);

        #region 从设备读参数
        /// <summary>
        /// 是否在读取参数中
        /// </summary>
        private bool _isRead = false;

        /// <summary>
        /// 读参数过程标记：0预设值预载过程；1预设值切换过程
        /// </summary>
        private int _readMark = 0;

        /// <summary>
        /// 是否要新添加命令帧
        /// </summary>
        private bool _isAddFrame = false;
        #endregion

        /// <summary>
        /// 音量控件增减定时器
        /// </summary>
        private System.Windows.Forms.Timer tm_ud = new System.Windows.Forms.Timer();
        /// <summary>
        /// 0,1,-1:不动，增加，减少
        /// </summary>
        internal int _cbtn = 0;
        /// <summary>
        /// Gain step for the up and down buttons. At the 20 ms repeat rate this comes to about 5
        /// units per second. The handlers clamp to the knob's MinValue and MaxValue rather than
        /// step past them.
        /// </summary>
        private float _buttonIncrement = 0.1f;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmApp()
        {
            // Must run first, because the preset buttons and timers used below are created by the
            // designer code.
            InitializeComponent();

            SelectButton btn;
            // Every child of pnl is treated as a SelectButton named btn_<n>, and btn_Click and
            // RefreshForm parse n as the preset slot. A child of another type would make the cast
            // yield null, and another name would fail byte.Parse.
            foreach (Control ctrl in pnl.Controls)
            {
                btn = ctrl as SelectButton;
                btn.Click += new EventHandler(btn_Click);
            }

            // Hold-to-repeat timer for the gain buttons. It starts at 200 ms, tm_ud_Tick shortens
            // it to 20 ms during a long press, and btn_Up_MouseUp sets it back to 200 ms.
            tm_ud.Interval = 200;
            tm_ud.Enabled = false;
            tm_ud.Tick += new EventHandler(tm_ud_Tick);
        }

        private void FrmApp_Load(object sender, EventArgs e)
        {
            // Order matters here. InitiDevice creates the device row and sets CSysMess.CurDevRow,
            // which SetLanguage and the timer handlers read, and the device events are subscribed
            // only after that row exists.
            string key = CCommon.BuiltNewKey();
            InitiDevice(key);
            SetLanguage();
            // Marking the send thread as background keeps it from holding the process open after
            // the form exits.
            DevOperate.UsbDataSend.SendThreadStart();
            UsbDataSend.SendThd.IsBackground = true;
            DataReceive.OnLineState += new DataReceive.RecEvents(SetState);
            DataReceive.InitiEvents += new DataReceive.NewEvents(InitiEvents);
            UsbDataSend.DevOffLine += new UsbDataSend.OffLine(Broadcast_Event);
            tm_OnlineTest.Elapsed += new ElapsedEventHandler(tm_OnlineTest_Elapsed);
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            tm_Broadcast.Elapsed += new ElapsedEventHandler(tm_Broadcast_Elapsed);
            tm.Elapsed += new ElapsedEventHandler(tm_Elapsed);
            tm_Send.Elapsed += new ElapsedEventHandler(tm_Send_Elapsed);
            // Online polling repeats at the designer's 1500 ms but only sends while the device is
            // online. tm_Broadcast is set to repeat but stays off until a disconnect or a connect
            // click. tm fires once after 1000 ms for the first broadcast.
            this.tm_OnlineTest.AutoReset = true;
            this.tm_OnlineTest.Enabled = true; //在线检查
            this.tm_Broadcast.AutoReset = true;
            this.tm_Broadcast.Enabled = false; //广播设备
            this.tm.Enabled = true;
        }

        #region 数据操作
        #region 初始化设备
        private void InitiDevice(string newKey)
        {
            // The project table is created on first use. The new row gets xh from CCommon.AutoId
            // and the name Device<xh>, with address and cpuid 0 until a real device reports in.
            if (CSysMess.ProjectDt == null) DevHelper.InlitTable();
            DataRow newRow = CSysMess.ProjectDt.NewRow();
            newRow["guid"] = newKey;

            //取出产品ID
            uint pid = Convert.ToUInt32(_proid.ToString());
            newRow["proid"] = pid;
            newRow["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            newRow["addr"] = 0;
            newRow["cpuid"] = 0;
            newRow["devname"] = "Device" + newRow["xh"].ToString();

            // The unit name comes from the first DevListDt row with this product id; when no row
            // matches, the column is left unset.
            DataRow[] drs = CSysMess.DevListDt.Select("proid='" + pid + "'");
            if (drs.Length > 0)
            {
                newRow["unit"] = drs[0]["devname"];
            }

            newRow["dt"] = CSysMess.ModuleDt[pid];
            newRow["defdt"] = CSysMess.DefValueDt[pid];

            //分配内存
            DevMess devMess = DevHelper.InlitDevMess(CSysMess.ModuleDt[pid], CSysMess.DefValueDt[pid], newRow);
            newRow["mess"] = devMess;

            CSysMess.ProjectDt.Rows.Add(newRow);
            CSysMess.CurDevRow = newRow;

            // Slot 1 holds an archive built from the fresh row and is named Default. PresetFlag
            // has 8 entries, so slots run 1 to 7 and entry 0 is not used here. BootPreset 2 makes
            // the first preset button start selected.
            DevArchive archiveDefault = AppCommon.BuildArchive(newRow);
            devMess.Aarhive[1] = archiveDefault;
            devMess.PresetFlag = new byte[8];
            devMess.PresetFlag[1] = 1;
            devMess.BootPreset = 2;
            devMess.ArchiveNames[1] = "Default";

            List<string> list = new List<string>() { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            // Slots 2 to 7 are flagged present and named from the list at i - 2, so slot 2 is A
            // and slot 7 is F, matching the designer text of btn_2 to btn_7. Only the first six
            // letters are ever used.
            for (int i = 2; i < 8; i++)
            {
                devMess.PresetFlag[i] = 1;
                devMess.ArchiveNames[i] = list[i - 2];
            }

            RefreshForm();
        }

        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string devUint, bool online)
        {
            //只存在一个设备

            DataRow dr = CSysMess.ProjectDt.Rows[0];
            // Row 0 is reused rather than a new row added, so its guid, the key the other handlers
            // look up, stays the same when a real device is found.
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["cpuid"] = devInf.CpuId;

            dr["unit"] = devUint;

            dr["dt"] = CSysMess.ModuleDt[devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[devInf.ProId];
            DevMess curMess = CSysMess.CurDevRow["mess"] as DevMess;

            Dictionary<string, string> preNames = new Dictionary<string, string>();
            Dictionary<string, string> hlpfNames = new Dictionary<string, string>();
            // A new DevMess replaces the one in the row, and nothing set on the old instance is
            // carried over. PresetFlag is reset to eight zeros, so GetDevParam asks for no preset
            // names until some flag becomes 1 again.
            DevMess devMess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dr);
            dr["mess"] = devMess;
            devMess.BaseMode = bm;
            devMess.DevInf = devInf;
            devMess.Online = online;

            DevArchive archiveDefault = AppCommon.BuildArchive(dr);
            devMess.Aarhive[1] = archiveDefault;
            devMess.PresetFlag = new byte[8];
            devMess.ArchiveNames[1] = "Default";
        }
        #endregion
        /// <summary>
        /// 接收初始化设备
        /// </summary>
        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            // Invoke moves the work onto the UI thread, and the handle check drops events that
            // arrive before the window exists.
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Only products with both a module table and a default-value table are
                    // accepted. Any other product is ignored, and the form keeps its current
                    // device.
                    if (CSysMess.ModuleDt.ContainsKey(inf.ProId) && CSysMess.DefValueDt.ContainsKey(inf.ProId))
                    {
                        CSysMess.IsConnecting = false;

                        DataRow[] drsUnit = CSysMess.DevListDt.Select("proid='" + inf.ProId + "'");
                        // Falls back to a fixed unit name when DevListDt has no row for the
                        // product.
                        string unit = "DP460S";
                        if (drsUnit.Length > 0) unit = drsUnit[0]["devname"].ToString();

                        InitiNewDev(bm, inf, unit, true);

                        #region 预设值信息操作
                        SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());

                        // Starts a read chain with _readMark 0 and _isAddFrame set. The
                        // preset-info request below is its first frame, and that request's
                        // acknowledgement makes ReadForAck build the full parameter queue.
                        pBar.Visible = true;
                        //初始化命令帧
                        _readMark = 0;
                        _isRead = true;
                        _isAddFrame = true;
                        //读取预设值信息
                        ProPresetInfoGet get = new ProPresetInfoGet();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, get, (ushort)FunCodes_Pro.PresetInfoGet, false);
                        #endregion
                    }
                }));
            }
        }

        /// <summary>
        /// 设置连接状态
        /// </summary>
        private void SetState(string key)
        {
            // Called both from device events and from UI handlers, and Invoke is used either way.
            // While _isDisConect is set, the connect button is left as the manual disconnect put
            // it.
            if (this.IsDisposed) return;
            this.Invoke(new MethodInvoker(delegate
            {
                if (CSysMess.ProjectDt == null) return;
                if (_isDisConect) return;

                // The key is a device guid, and nothing changes when no row matches.
                // CSysMess.Connected and the connect button both mirror DevMess.Online, and the
                // button is assigned only when it differs.
                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (rows.Length == 0) return;
                DevMess mess = rows[0]["mess"] as DevMess;

                CSysMess.Connected = mess.Online;
                if (btn_AppConnect.Selected != mess.Online) btn_AppConnect.Selected = mess.Online;
            }));
        }

        /// <summary>
        /// Runs for each acknowledgement from DataReceive and, on the UI thread, advances the read
        /// chain by one frame. A nonzero err is shown as a tip, and the method returns before any
        /// frame is sent. Acknowledgements that arrive while _isRead is false are ignored.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    //设备不响应
                    if (err != 0)
                    {
                        //显示确认错误码
                        string tip = AppCommon.GetText("C0073") + err;
                        AppCommon.ShowTips(tip);
                        return;
                    }

                    if (!_isRead) return;

                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                    switch (_readMark)
                    {
                        case 0:
                            // Case 0 is the full load after connecting. The first acknowledgement
                            // builds the queue, including preset names, and sizes the bar.
                            // Example: with Maximum 10 and Count 7, the bar shows 3 and then the
                            // next frame moves to the device's send list.
                            if (_isAddFrame)
                            {
                                _frameQueue = GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, 0, true);
                                _isAddFrame = false;

                                pBar.Value = 0;
                                pBar.Maximum = _frameQueue.Count;
                            }
                            // An empty queue ends the chain: the form is refreshed from the values
                            // read, and the flags return to idle.
                            if (_frameQueue.Count == 0)
                            {
                                RefreshForm();

                                pBar.Value = pBar.Maximum;
                                _readMark = 0;
                                _isRead = false;
                                pBar.Visible = false;
                            }
                            else
                            {
                                pBar.Value = (pBar.Maximum - (_frameQueue.Count));
                                DevOperate.DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                            break;
                        // Case 1 follows a preset switch. btn_Click has already built the queue
                        // and sent its first frame, so this branch only drains the rest and, at
                        // the end, puts PresetIndex back to 0.
                        case 1:
                            if (_frameQueue.Count == 0)
                            {
                                RefreshForm();
                                pBar.Value = pBar.Maximum;
                                mess.PresetIndex = 0;

                                _isRead = false;
                                _readMark = 0;
                                pBar.Visible = false;
                            }
                            else
                            {
                                pBar.Value = (pBar.Maximum - (_frameQueue.Count));
                                DevOperate.DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                            break;
                    }
                }));
            }
        }
        #endregion
        #region 后台线程

        /// <summary>
        /// 广播设备轮询
        /// </summary>
        private void Broadcast_Event(string key)
        {
            // Raised by UsbDataSend when the device goes offline. On the UI thread, if the device
            // is online again, it stops broadcasting and cancels the worker. Otherwise it starts
            // the worker with tm_Broadcast counting attempts or, if the worker is busy, releases
            // its wait on manualReset. _stop is set once broadcasting succeeds or gives up, and it
            // makes later events do nothing until a connect click clears it. Exceptions are
            // swallowed.
            MethodInvoker method = null;
            try
            {
                if (!this.IsHandleCreated) return;
                if (this.IsDisposed) return;
                if (method == null) method = delegate
                {
                    if (_stop) return;
                    SetState(key);
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                    if (mess.Online)
                    {
                        _stop = true;
                        _num = 0;
                        this.tm_Broadcast.Enabled = false;
                        CSysMess.IsConnecting = false;
                        if (bworker.IsBusy) bworker.CancelAsync();
                    }
                    else
                    {
                        if (!bworker.IsBusy)
                        {
                            CSysMess.IsConnecting = true;
                            tm_Broadcast.Enabled = true;
                            bworker.RunWorkerAsync();
                        }
                        else
                        {
                            manualReset.Set();
                        }
                    }
                };
                this.Invoke(method);
            }
            catch { }
        }
        /// <summary>
        /// 在线检查轮询
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends a test frame each interval while the device is online, but only when its send
            // list is empty, so the frame never queues behind pending work. Failures are logged
            // rather than thrown.
            try
            {
                if (CSysMess.CurDevRow == null) return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                if (!mess.Online) return; //脱机不进行轮询
                string key = CSysMess.CurDevRow["guid"].ToString();
                //上一条命令帧没操作完
                if (DataSend.DevFrameList[key].Count > 0) return;
                DataFrame frame = FrameBuild.OnlineTest(CSysMess.CurDevRow);
                DevOperate.DataSend.DevFrameList[key].Enqueue(frame);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }
        /// <summary>
        /// 广播设备
        /// </summary>
        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            // One-shot startup broadcast. The designer sets AutoReset false and this handler also
            // disables the timer, so it fires once after its 1000 ms interval.
            DevOperate.FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            this.tm.Enabled = false;
        }

        /// <summary>
        /// 广播设备(当前设备断开连接后再广播)
        /// </summary>
        private void tm_Broadcast_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Counts broadcast attempts while the device stays offline. Example: at the 1000 ms
            // interval, the fifth tick without a connection (about five seconds) sets _stop,
            // cancels the worker and turns the timer off. A connection resets the count instead.
            try
            {
                if (_isDisConect) return;

                if (_stop) return;

                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                if (mess.Online) //连接成功
                {
                    this.tm_Broadcast.Enabled = false;
                    _num = 0;
                    _showOfflineTip = false;
                    return;
                }

                _num++;
                //广播五次停止广播
                if (_num >= 5 && !mess.Online)
                {
                    _stop = true;
                    _num = 0;
                    if (bworker.IsBusy)
                    {
                        bworker.CancelAsync();
                    }
                    this.tm_Broadcast.Enabled = false;
                    CSysMess.IsConnecting = false;

                    if (!_showOfflineTip) return; //扫描到设备广播或断开后重新就绪的广播过程中诊断到断开的设备不进行校验和给出提示
                    _showOfflineTip = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Worker body. It returns early when the link was dropped by hand or the device is online.
        /// It reopens USB when there is no port or no device on it, broadcasts with row 0's guid,
        /// then blocks on manualReset. While it blocks the worker stays busy, so further offline
        /// events signal it instead of starting it again.
        /// </summary>
        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_isDisConect) return;

                string newkey = CSysMess.ProjectDt.Rows[0]["guid"].ToString();

                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                if (mess.Online) return;

                if (DevOperate.UsbDataSend.UsbPort == null || DevOperate.UsbDataSend.UsbPort.SpecifiedDevice == null)
                {
                    bool isConecting = UsbDataSend.USBConect();
                }

                CSysMess.IsConnecting = true;
                DevOperate.FrameBuild.Broadcast(newkey);
                manualReset.WaitOne();
            }
            catch { }
        }

        /// <summary>
        /// Stops the worker and timers before the form goes. Unless btn_Adv_Click set _showMain,
        /// closing ends the whole process with Environment.Exit(0), and any exception here does the
        /// same.
        /// </summary>
        private void FrmApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (bworker.IsBusy) bworker.CancelAsync();
                tm_Broadcast.Stop();
                tm_Broadcast.Enabled = false;
                tm_OnlineTest.Stop();
                tm_OnlineTest.Enabled = false;

                if (!_showMain) Environment.Exit(0);
            }
            catch
            {
                Environment.Exit(0);
            }
        }
        #endregion

        #region 界面操作

        /// <summary>
        /// Toggles the link by hand, and going offline asks the user first; a refusal re-selects
        /// the button. On confirm, sending is put on hold, Online is cleared and SetState runs
        /// before _isDisConect is set. SetState ignores calls while that flag is true, so the other
        /// order would leave the button shown as connected.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.Online)
            {
                if (AppCommon.ShowYesNoQuestion("M0017") != DialogResult.Yes) //提示确认手动脱机
                {
                    btn_AppConnect.Selected = true;
                    return;
                }

                DevOperate.UsbDataSend.SetWait(true);

                mess.Online = false;

                SetState(CSysMess.CurDevRow["guid"].ToString());
                _isDisConect = true;
            }
            else
            {
                // Reconnecting clears the manual flag and resets the attempt count and _stop. It
                // then broadcasts at once while tm_Broadcast counts further attempts.
                btn_AppConnect.Selected = false;

                string newKey = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                UsbDataSend.SetWait(false);
                _isDisConect = false;
                _num = 0;
                _stop = false;
                this.tm_Broadcast.Enabled = true;
                DevOperate.FrameBuild.Broadcast(newKey);
            }
        }

        /// <summary>
        /// 刷新主界面控件显示
        /// </summary>
        private void RefreshForm()
        {
            // Copies the current DevMess into the controls. Each preset button takes its slot from
            // its name (btn_5 gives 5) and is selected when the slot equals BootPreset. It shows
            // the stored name, or Null when the name is empty.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            #region 刷新预设值按钮
            SelectButton btn;
            byte index;
            string presetName;
            foreach (Control ctrl in pnl.Controls)
            {
                btn = ctrl as SelectButton;
                index = byte.Parse(btn.Name.Replace("btn_", ""));
                btn.Selected = (mess.BootPreset == index);

                presetName = mess.ArchiveNames[index];
                if (string.IsNullOrEmpty(presetName)) presetName = "Null";
                btn.Text = presetName;
            }
            #endregion

            uint proId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            #region 是否支持主音量控制
            // The knob shows the gain of the channel named in its Tag (Main or Sub), and the mute
            // button always reflects the Main channel.
            string temp = kob_Gain.Tag.ToString();
            kob_Gain.Value = mess.McuGainList[temp].Gain.Value;
            btn_Mute.Selected = (mess.McuGainList["Main"].Gain.Mute == 1);
            #endregion

            #region 设置输入源选中状态
            // Input mode codes differ by product id. For the first group, 0 selects the first
            // source and any other code the second. For 0xFF070302 only 1 selects the second, and
            // for all other products only 2 does. Example: mode 1 on an unlisted product leaves
            // the first source selected.
            uint v = mess.Audio.InputMode.Mode;

            if (proId == 0xFF070303 || proId == 0x30D0000 || proId == 0x30E0000)
            {
                if (v == 0x0)
                {
                    btn_Ac.Selected = true;
                    btn_Bt.Selected = false;
                }
                else
                {
                    btn_Ac.Selected = false;
                    btn_Bt.Selected = true;
                }
            }
            else if (proId == 0xFF070302)
            {
                if (v == 0x1)
                {
                    btn_Ac.Selected = false;
                    btn_Bt.Selected = true;
                }
                else
                {
                    btn_Ac.Selected = true;
                    btn_Bt.Selected = false;
                }
            }
            else
            {
                if (v == 0x2)
                {
                    btn_Ac.Selected = false;
                    btn_Bt.Selected = true;
                }
                else
                {
                    btn_Ac.Selected = true;
                    btn_Bt.Selected = false;
                }
            }
            //该型号不支持蓝牙
            if (proId == 0xFF060302) btn_Bt.IsEnabled = false;
            #endregion

            #region 超低显示判定
            // Sub is offered only if some channel whose name lacks In is a subwoofer. Without one,
            // the knob is forced back to Main with a -40 to 0 range.
            bool isSub = false;
            foreach (string chName in mess.ChModeList.Keys)
            {
                //模拟输入不存在超低输出
                if (chName.Contains("In")) continue;
                if (mess.ChModeList[chName].ChMode.Speaker == (byte)EnSpeaker.EnSubwoofer)
                {
                    isSub = true;
                    break;
                }
            }
            if (!isSub)
            {
                btn_Sub.Selected = false;
                btn_Main.Selected = true;
                kob_Gain.MaxValue = 0;
                kob_Gain.MinValue = -40;
                kob_Gain.Tag = "Main";
                kob_Gain.Value = mess.McuGainList["Main"].Gain.Value;
            }
            #endregion
            kob_Gain.DrawText();

            #region 覆盖界面文本
            // The window title becomes the unit name. The source button texts are chosen per
            // product id as in SetLanguage, and Invalidate repaints them.
            this.Text = CSysMess.CurDevRow["unit"].ToString();
            if (proId == 0xFF070303)
            {
                btn_Ac.Text = AppCommon.GetText("C0080");//RCA
                btn_Bt.Text = AppCommon.GetText("C0079");//TOS
            }
            else if (proId == 0x30D0000 || proId == 0x30E0000)
            {
                btn_Ac.Text = AppCommon.GetText("C0069");//模拟源
                btn_Bt.Text = AppCommon.GetText("C0070");//数码源
            }
            else
            {
                btn_Ac.Text = AppCommon.GetText("C0081");//模拟1
                btn_Bt.Text = AppCommon.GetText("C0082");//模拟2
            }
            btn_Ac.Invalidate();
            btn_Bt.Invalidate();
            #endregion
        }

        /// <summary>
        /// 取得设备读取参数帧集合
        /// </summary>
        /// <param name="dr">设备数据行</param>
        /// <param name="funIndex">功能码编号</param>
        /// <param name="presetIndex">功能码0x102编码</param>
        /// <param name="getPresetNames">获取预设值名称</param>
        public static Queue<DataFrame> GetDevParam(DataRow dr, ushort funIndex, byte presetIndex, bool getPresetNames)
        {
            // Builds the read frames for one device without sending them, in this order: preset
            // names (when asked), every gain, every channel mode, then the audio block if its
            // module index is above 0. Example: with slots 1 to 7 all flagged, getPresetNames puts
            // seven name frames first. Callers send the frames one per acknowledgement.
            DevMess mess = dr["mess"] as DevMess;
            Queue<DataFrame> tempQueue = new Queue<DataFrame>();
            // PresetIndex holds the requested preset only while the frames below are built, and it
            // is put back to 0 before returning.
            mess.PresetIndex = presetIndex;

            #region 预设值
            if (getPresetNames) //读取预设值内容
            {
                ProPresetSave pro_preset = new ProPresetSave();
                for (int i = 1; i < mess.PresetFlag.Length; i++)
                {
                    // A slot is requested only when its flag is exactly 1; slot 0 is never read.
                    if (mess.PresetFlag[i] != 1) continue;

                    pro_preset.PresetNo = Convert.ToUInt32(i);
                    pro_preset.PresetName = new byte[1];
                    DataFrame frame = FrameBuild.BuildFrame(dr, pro_preset, (ushort)FunCodes_Pro.PreName);
                    tempQueue.Enqueue(frame);
                }
            }
            #endregion

            #region 增益
            string key;
            foreach (string name in mess.McuGainList.Keys)
            {
                key = name;
                DataFrame gainFrame = FrameBuild.BuildFrame(dr, mess.McuGainList[key], (ushort)FunCodes_Pro.ParamRead);
                tempQueue.Enqueue(gainFrame);
            }
            #endregion

            #region 通道模式
            foreach (string name in mess.ChModeList.Keys)
            {
                key = name;
                DataFrame frame = FrameBuild.BuildFrame(dr, mess.ChModeList[key], (ushort)FunCodes_Pro.ParamRead);
                tempQueue.Enqueue(frame);
            }
            #endregion

            #region 音频模式
            if (mess.Audio.DevModule.Index > 0)
            {
                DataFrame frame = FrameBuild.BuildFrame(dr, mess.Audio, (ushort)FunCodes_Pro.ParamRead);
                tempQueue.Enqueue(frame);
            }
            #endregion
            mess.PresetIndex = 0;
            return tempQueue;
        }
        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Selects the first source and clears the second source's selection only when that button
        /// is enabled. A ParamSet for the audio block is built only when the stored mode is not
        /// already 0.
        /// </summary>
        private void btn_Ac_Click(object sender, EventArgs e)
        {
            btn_Ac.Selected = true;
            if (btn_Bt.IsEnabled) btn_Bt.Selected = false;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint pid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]); //产品id

            //设备已经为当前模式则不进行设置
            if (mess.Audio.InputMode.Mode == 0x0) return;
            mess.Audio.InputMode.Mode = 0x0;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.Audio, (ushort)FunCodes_Pro.ParamSet, false);
        }

        private void btn_Bt_Click(object sender, EventArgs e)
        {
            btn_Ac.Selected = false;
            btn_Bt.Selected = true;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            //设备已经为当前模式则不进行设置
            uint pid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]); //产品id
            // The second source is code 1 on these products and 2 on the rest, as RefreshForm
            // reads it.
            uint mode = (pid == 0xFF070303 || pid == 0x30D0000 || pid == 0x30E0000 || pid == 0xFF070302) ? 1u : 2u;
            // Nothing is sent when the stored mode already matches. Otherwise the model is updated
            // first, so the ParamSet frame carries the new mode.
            if (mess.Audio.InputMode.Mode == mode)  return;
            mess.Audio.InputMode.Mode = mode;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.Audio, (ushort)FunCodes_Pro.ParamSet, false);
        }

        /// <summary>
        /// Handles every preset button, as hooked up in the constructor. An empty slot shows tip
        /// M0038 and changes nothing else. Otherwise BootPreset takes the slot and the buttons are
        /// reselected as a radio group, which is all that happens while offline.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SelectButton btn = sender as SelectButton;
            btn.Selected = true;
            byte index = byte.Parse(btn.Name.Replace("btn_", ""));
            if (mess.PresetFlag[index] == 0)
            {
                AppCommon.ShowTips("M0038");
                return;
            }

            mess.BootPreset = index;
            SelectButton tempBtn;
            byte tempIndex;
            foreach (Control ctrl in pnl.Controls)
            {
                tempBtn = ctrl as SelectButton;
                tempIndex = byte.Parse(tempBtn.Name.Replace("btn_", ""));
                tempBtn.Selected = (mess.BootPreset == tempIndex);
            }

            // Online, the queue gets the slot's parameter reads followed by a PresetLoad frame.
            // The bar is sized to the whole queue, and the first frame is sent here; ReadForAck
            // case 1 sends the rest, one per acknowledgement. Clearing _frameQueue drops any chain
            // still in progress.
            if (mess.Online) //连接状态操作
            {
                _frameQueue.Clear();
                mess.PresetIndex = index; //会读取预设值无关的一些参数；如输入源模拟数码等
                _frameQueue = GetDevParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, index, false);
                ProPresetLoad presetLoad = new ProPresetLoad();
                presetLoad.LoadNo = index;
                DataFrame frame = FrameBuild.BuildFrame(CSysMess.CurDevRow, presetLoad, (ushort)FunCodes_Pro.PresetLoad);
                _frameQueue.Enqueue(frame);
                mess.PresetIndex = 0;
                //函数最后才能设置这三个标志，否则导致设备回复一帧断开一帧
                pBar.Value = 0;
                pBar.Visible = true;
                pBar.Maximum = (_frameQueue.Count);
                _isRead = true;
                _readMark = 1;
                DevOperate.DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
        }

        /// <summary>
        /// Stores the knob value for the channel in its Tag, rounded to one decimal through text
        /// formatting (-12.34 becomes -12.3). It then arms tm_Send instead of sending. The frame is
        /// built from the stored value when the timer elapses, so changes made before then go out
        /// as the latest value.
        /// </summary>
        private void kob_Gain_ValueChanged(object sender, EventArgs e)
        {
            string key = kob_Gain.Tag.ToString();
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[key].Gain.Value = float.Parse(kob_Gain.Value.ToString("0.0"));

            tm_Send.Channel = key;
            tm_Send.Enabled = true; 
        }

        /// <summary>
        /// Fires at the designer's 200 ms after being armed and then disables itself, so each
        /// arming yields one ParamSet for tm_Send.Channel.
        /// </summary>
        void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tm_Send.Channel], (ushort)FunCodes_Pro.ParamSet, false); //循环发送；
            tm_Send.Enabled = false;
        }

        /// <summary>
        /// Points the knob at Main with a -40 to 0 range. When the knob already controls Main, the
        /// click only keeps this button selected.
        /// </summary>
        private void btn_Main_Click(object sender, EventArgs e)
        {
            btn_Main.Selected = true;
            if (kob_Gain.Tag.ToString() == ("Main")) return;

            kob_Gain.MaxValue = 0;
            kob_Gain.MinValue = -40;
            kob_Gain.Tag = "Main";

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            kob_Gain.Value = mess.McuGainList["Main"].Gain.Value;
            kob_Gain.DrawText();
            btn_Sub.Selected = false;
        }

        /// <summary>
        /// Points the knob at Sub with a -12 to 0 range, but only if some channel whose name lacks
        /// In is a subwoofer. Otherwise the Sub button is deselected and the knob stays where it
        /// was.
        /// </summary>
        private void btn_Sub_Click(object sender, EventArgs e)
        {
            btn_Sub.Selected = true;
            if (kob_Gain.Tag.ToString() == ("Sub")) return;
            
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint pid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]); //产品id

            bool isSub = false;
            foreach (string chName in mess.ChModeList.Keys)
            {
                if (chName.Contains("In")) continue;
                //模拟输入不存在超低输出
                if (mess.ChModeList[chName].ChMode.Speaker == (uint)EnSpeaker.EnSubwoofer)
                {
                    isSub = true;
                    break;
                }
            }
            if (!isSub) //超低模块不存在超低通道
            {
                btn_Sub.Selected = false;
                return;
            }

            btn_Sub.Selected = true;
            kob_Gain.MaxValue = 0;
            kob_Gain.MinValue = -12;
            kob_Gain.Tag = "Sub";
            kob_Gain.Value = mess.McuGainList["Sub"].Gain.Value;
            kob_Gain.DrawText();
            btn_Main.Selected = false;
        }

        /// <summary>
        /// Mute always applies to the Main channel. A selected button stores 1 and an unselected
        /// one 0, and the whole Main gain block is built with ParamSet.
        /// </summary>
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList["Main"].Gain.Mute = btn_Mute.Selected ? (byte)1 : (byte)0;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList["Main"], (ushort)FunCodes_Pro.ParamSet, false);
        }

        /// <summary>
        /// Repeats a step while an up or down button is held, with _cbtn giving the direction. Once
        /// the milliseconds part of the time since the press exceeds 500, the repeat interval drops
        /// to 20 ms. Example: -0.05 stepping up with MaxValue 0 clamps to 0. Only a real change
        /// stores the value, arms tm_Send and redraws.
        /// </summary>
        private void tm_ud_Tick(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if ((new TimeSpan(System.DateTime.Now.Ticks - mouseDownTime.Ticks)).Milliseconds > 500)
            {
                tm_ud.Interval = 20;
            }

            float v = kob_Gain.Value;
            if (_cbtn == 1)
            {
                if (kob_Gain.Value + _buttonIncrement <= kob_Gain.MaxValue)
                {
                    v += _buttonIncrement;
                }
                else
                {
                    v = kob_Gain.MaxValue;
                }
            }
            else if (_cbtn == -1)
            {
                if (kob_Gain.Value - _buttonIncrement >= kob_Gain.MinValue)
                {
                    v -= _buttonIncrement;
                }
                else
                {
                    v = kob_Gain.MinValue;
                }
            }
            if (v != kob_Gain.Value)
            {
                kob_Gain.Value = v;
                mess.McuGainList[kob_Gain.Tag.ToString()].Gain.Value = kob_Gain.Value;
                tm_Send.Channel = kob_Gain.Tag.ToString();
                tm_Send.Enabled = true; 
                kob_Gain.DrawText();
            }
        }

        /// <summary>
        /// The first step happens on the press itself. ValueChanged is called directly so the value
        /// is stored and tm_Send armed, and then tm_ud handles a held press.
        /// </summary>
        private void btn_Down_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (kob_Gain.Value - _buttonIncrement >= kob_Gain.MinValue)
            {
                kob_Gain.Value -= _buttonIncrement;
            }
            else
            {
                kob_Gain.Value = kob_Gain.MinValue;
            }
            kob_Gain.DrawText();
            kob_Gain_ValueChanged(kob_Gain, EventArgs.Empty);
            //开关触发
            _cbtn = -1;
            this.mouseDownTime = System.DateTime.Now;
            this.tm_ud.Enabled = true;
        }

        /// <summary>
        /// Mirror of btn_Down_MouseDown, stepping up and clamping at MaxValue.
        /// </summary>
        private void btn_Up_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if ((kob_Gain.Value + _buttonIncrement <= kob_Gain.MaxValue))
            {
                kob_Gain.Value += _buttonIncrement;
            }
            else
            {
                kob_Gain.Value = kob_Gain.MaxValue;
            }
            kob_Gain.DrawText();
            kob_Gain_ValueChanged(kob_Gain, EventArgs.Empty);
            //开关触发
            _cbtn = 1;
            this.mouseDownTime = System.DateTime.Now;
            this.tm_ud.Enabled = true;
        }

        /// <summary>
        /// Both gain buttons release through this handler, since the designer wires btn_Down's
        /// MouseUp here too. It stops the repeat, restores the 200 ms starting interval and clears
        /// the direction.
        /// </summary>
        private void btn_Up_MouseUp(object sender, MouseEventArgs e)
        {
            this.tm_ud.Enabled = false;
            this.tm_ud.Interval = 200;
            //开关释放
            _cbtn = 0;
        }

        /// <summary>
        /// 设置界面语言
        /// </summary>
        public void SetLanguage()
        {
            // Reads CurDevRow, so it must run after InitiDevice. The source texts use the same
            // per-product choice as RefreshForm.
            AppCommon.SetText(this);
            string imageName = "btn_AppConnect";
            AppCommon.SetLangImages(imageName, this);
            btn_Main.Text = AppCommon.GetText("C0071");
            btn_Sub.Text = AppCommon.GetText("C0072");

            uint proId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            if (proId == 0xFF070303)
            {
                btn_Ac.Text = AppCommon.GetText("C0080");
                btn_Bt.Text = AppCommon.GetText("C0079");
            }
            else if (proId == 0x30D0000 || proId == 0x30E0000)
            {
                btn_Ac.Text = AppCommon.GetText("C0069");
                btn_Bt.Text = AppCommon.GetText("C0070");
            }
            else
            {
                btn_Ac.Text = AppCommon.GetText("C0081");
                btn_Bt.Text = AppCommon.GetText("C0082");
            }
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Opens Frm010 modally. Only an OK result sets _showMain and closes this form, which
        /// FrmApp_FormClosing then allows without exiting the process.
        /// </summary>
        private void btn_Adv_Click(object sender, EventArgs e)
        {
            Frm010 frm = new Frm010();
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK) return;
            _showMain = true;
            this.Close();
        }

        /// <summary>
        /// 无边框窗体支持任务栏最小化
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds one style bit to the base window parameters each time the handle is
                // created; the form itself stays borderless as the designer sets it.
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | 0x20000;
                return cp;
            }
        }
    }
}
