/*
 * Resets a device's output settings to fixed cleared values or to defaults from the device row's
 * default table; for one product id it also resets the input channel modes and the mix matrix.
 * Both button handlers change the DevMess held in CSysMess.CurDevRow and queue one frame per
 * changed item in _frameQueue. If the device is online, only the first frame is sent at once. Each
 * success ack reaching ReadForAck sends the next frame and advances the progress bar hosted in
 * pnl, so frames go out one at a time in queue order. When the queue empties, or at once when the
 * device is offline, the main form is refreshed and the dialog closes with OK, while a failed ack
 * drops the remaining frames.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// Dialog whose DialogResult is OK after a finished or offline reset and Cancel from the close
    /// button; after a failed ack it stays open with the buttons enabled again.
    /// </summary>
    public class Frm007 : BaseForm
    {
        private MyBaseButton btn_Close;
        private MyBaseButton btn_Clear;
        private MyLable myLable1;
        private MyBaseButton btn_Reset;
        private MyPanel pnl;
        /// <summary>
        /// True only from the first frame send until either the last success ack or a failed ack;
        /// while it is false, ReadForAck ignores every ack, so acks that arrive when no reset is
        /// running cannot drain this queue.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Frames built by a handler but not yet handed to DataSend; ReadForAck dequeues one per
        /// success ack.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        private IContainer components = null;

        public Frm007()
        {
            InitializeComponent();
            // ReadForAck ignores acks from other devices; _isRead also gates it.
            DataReceive.RecAckEvents += ReadForAck;
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Drops frames left from an earlier, interrupted send so that only this run's frames
            // go out.
            _frameQueue.Clear();
            DataFrame dFrame = null;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;          
            //输出
            foreach(string chn in mess.OutModeList.Keys)
            {
                string _chn = chn;
                DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + _chn + "'");
                // Side, Site and Speaker are zeroed both in the model and in the matching
                // AppCommon.OutSetDt row, keeping that table in step with the device; drs[0]
                // assumes the table has a row for every output channel.
                mess.OutModeList[_chn].OutputMode.Side = 0;
                mess.OutModeList[_chn].OutputMode.Site = 0;
                mess.OutModeList[_chn].OutputMode.Speaker = 0;
                drs[0]["Site"] = 0;
                drs[0]["Side"] = 0;
                drs[0]["Spk"] = 0;
                drs[0]["text"]=AppCommon.SetOutName(0, 0, 0);
                // Bypass 1 with Type 9 is the cleared state for both filters, with Fc 20 for the
                // high-pass and 22000 for the low-pass; HpfList and LpfList must hold every key of
                // OutModeList.
                mess.HpfList[_chn].Hlpf.Bypass = 1;
                mess.HpfList[_chn].Hlpf.Fc = 20;
                mess.HpfList[_chn].Hlpf.Type = 9;
                mess.LpfList[_chn].Hlpf.Bypass = 1;
                mess.LpfList[_chn].Hlpf.Fc = 22000;
                mess.LpfList[_chn].Hlpf.Type = 9;
                // Output and filter frames are built with 5, and the input and mixer frames below
                // with 26; each call turns the item just changed into one queued frame.
                dFrame = DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                dFrame = DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
            }
            // Filters are cleared again for every key of HpfList, including any that OutModeList
            // lacks.
            foreach (string chn in mess.HpfList.Keys)
            {
                string _chn = chn;
                mess.HpfList[_chn].Hlpf.Bypass = 1;
                mess.HpfList[_chn].Hlpf.Fc = 20;
                mess.HpfList[_chn].Hlpf.Type = 9;
                mess.LpfList[_chn].Hlpf.Bypass = 1;
                mess.LpfList[_chn].Hlpf.Fc = 22000;
                mess.LpfList[_chn].Hlpf.Type = 9;
                dFrame = DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                dFrame = DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
            }
            uint pId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            // Input channel modes and the mix matrix are touched only for this one product id;
            // other devices get output and filter frames only.
            if (pId == 4278649601u)
            {
                //输入(声道模式)
                foreach (string chn in mess.ChModeList.Keys)
                {
                    string _chn = chn;
                    mess.ChModeList[_chn].ChMode.Side = 0;
                    mess.ChModeList[_chn].ChMode.Site = 0;
                    mess.ChModeList[_chn].ChMode.Speaker = 0;
                    dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_chn], (ushort)26);
                    _frameQueue.Enqueue(dFrame);
                }
                //混音矩阵
                foreach (uint key in mess.IOMixerList.Keys)
                {
                    Dictionary<string, DevOperate.ProIOMixer> dic = mess.IOMixerList[key];
                    foreach (string chn in dic.Keys)
                    {
                        string _chn = chn;
                        // Crosspoints that are already muted add no frame, so the progress bar
                        // counts only real changes: with three crosspoints of which one is muted,
                        // two frames are queued.
                        if (dic[_chn].Mixer.Mute == 1)
                            continue;
                        dic[_chn].Mixer.Mute = 1;
                        dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dic[_chn], (ushort)26);
                        _frameQueue.Enqueue(dFrame);
                    }
                }
                AppCommon.RefreshInMode(CSysMess.CurDevRow);
            }

            // When online, SetBar must run before the first Dequeue so that its Maximum is the
            // total minus one; for example, 10 queued frames give a Maximum of 9. When offline,
            // nothing is sent and the main form is refreshed from the changed model.
            if (mess.Online)            //在线发送
            {
                _isRead = true;
                SetEnable(false);
                SetBar();
                // Only the first frame is sent here; ReadForAck sends the rest, one per success
                // ack.
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                // Refreshes the first open form named FrmMain; if none is open, the loop ends
                // without a refresh.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name != "FrmMain")
                        continue;
                    FrmMain frm = f as FrmMain;
                    frm.RefreshForm();
                    break;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_Reset_Click(object sender, EventArgs e)                //恢复默认
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Each default parameter is one defdt row whose defvalue is a comma list with one
            // entry per channel, used in the order the dictionaries enumerate their keys; a
            // missing row makes drs[0] throw, and a list shorter than the dictionary makes the
            // index run past its end.
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            //输出
            //Chn
            int idx=0;
            DataRow[] drs=dt.Select("module='OUT_MODE' and parmname='Chn'");
            string[] defVal = drs[0]["defvalue"].ToString().Split(',');
            drs = dt.Select("module='OUT_MODE' and parmname='Site'");
            string[] siteVal = drs[0]["defvalue"].ToString().Split(',');
            drs = dt.Select("module='OUT_MODE' and parmname='Side'");
            string[] sideVal = drs[0]["defvalue"].ToString().Split(',');
            drs = dt.Select("module='OUT_MODE' and parmname='Speaker'");
            string[] speakVal = drs[0]["defvalue"].ToString().Split(',');
            string sOutFliter = "module='HPF' and chntype='Out'";
            drs = dt.Select(sOutFliter + " and parmname='Type'");
            string[] hpfType = drs[0]["defvalue"].ToString().Split(',');
            DataRow fcRow = dt.Select(sOutFliter + " and parmname='Fc'")[0];
            drs = dt.Select(sOutFliter + " and parmname='Bypass'");
            string[] hpfByPass = drs[0]["defvalue"].ToString().Split(',');
            string[] hpfFC = fcRow["defvalue"].ToString().Split(',');
            sOutFliter = "module='LPF' and chntype='Out'";
            drs = dt.Select(sOutFliter + " and parmname='Type'");
            string[] lpfType = drs[0]["defvalue"].ToString().Split(',');
            DataRow fcRow2 = dt.Select(sOutFliter + " and parmname='Fc'")[0];
            drs = dt.Select(sOutFliter + " and parmname='Bypass'");
            string[] lpfByPass = drs[0]["defvalue"].ToString().Split(',');
            string[] lpfFc = fcRow2["defvalue"].ToString().Split(',');
            idx = 0;
            _frameQueue.Clear();            
            DataFrame dFrame = null;
            // HPF and LPF defaults share idx, so entry n of every filter list goes to the nth key
            // of HpfList. For example, an Fc defvalue of "20,40" gives the first key 20 and the
            // second 40. LpfList must hold the same keys.
            foreach (string chn in mess.HpfList.Keys)
            {
                string _chn = chn;
                mess.HpfList[_chn].Hlpf.Type = Convert.ToByte(hpfType[idx]);
                mess.HpfList[_chn].Hlpf.Bypass = Convert.ToByte(hpfByPass[idx]);
                mess.HpfList[_chn].Hlpf.Fc = Convert.ToUInt32(hpfFC[idx]);
                mess.LpfList[_chn].Hlpf.Type = Convert.ToByte(lpfType[idx]);
                mess.LpfList[_chn].Hlpf.Bypass = Convert.ToByte(lpfByPass[idx]);
                mess.LpfList[_chn].Hlpf.Fc = Convert.ToUInt32(lpfFc[idx]);
                dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                idx++;
            }
            // idx restarts so that the output mode lists are indexed by OutModeList order,
            // independent of the filter loop.
            idx = 0;
            foreach (string chn in mess.OutModeList.Keys)
            {
                mess.OutModeList[chn].OutputMode.Chn = byte.Parse(defVal[idx]);
                mess.OutModeList[chn].OutputMode.Site = byte.Parse(siteVal[idx]);
                mess.OutModeList[chn].OutputMode.Side = byte.Parse(sideVal[idx]);
                mess.OutModeList[chn].OutputMode.Speaker = byte.Parse(speakVal[idx]);
                dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[chn], (ushort)5);
                _frameQueue.Enqueue(dFrame);
                idx++;
            }
            // The shown output modes are refreshed before any frame is sent, so they show the
            // defaults even if a later ack fails.
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            uint pId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            if (pId == 4278649601u)
            {
                //输入(声道模式)
                drs = dt.Select("module='CH_MODE' and parmname='Chn'");
                defVal = drs[0]["defvalue"].ToString().Split(',');
                drs = dt.Select("module='CH_MODE' and parmname='Site'");
                siteVal = drs[0]["defvalue"].ToString().Split(',');
                drs = dt.Select("module='CH_MODE' and parmname='Side'");
                sideVal = drs[0]["defvalue"].ToString().Split(',');
                drs = dt.Select("module='CH_MODE' and parmname='Speaker'");
                speakVal = drs[0]["defvalue"].ToString().Split(',');
                idx = 0;
                foreach (string chn in mess.ChModeList.Keys)
                {
                    string _chn = chn;
                    mess.ChModeList[_chn].ChMode.Chn = byte.Parse(defVal[idx]);
                    mess.ChModeList[_chn].ChMode.Side = byte.Parse(sideVal[idx]);
                    mess.ChModeList[_chn].ChMode.Site = byte.Parse(siteVal[idx]);
                    mess.ChModeList[_chn].ChMode.Speaker = byte.Parse(speakVal[idx]);
                    dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_chn], (ushort)26);
                    _frameQueue.Enqueue(dFrame);
                    idx++;
                }
                drs = dt.Select("module='IO_MIXER' and chntype='In-Out' and parmname='Mute'");
                // Mute defaults form a '|'-separated list of groups, each a comma list of channel
                // names left unmuted; the mixer key is used directly as the group index, so keys
                // must lie below the group count.
                string[] tMute = drs[0]["defvalue"].ToString().Split('|');
                foreach (uint key in mess.IOMixerList.Keys)
                {
                    Dictionary<string, DevOperate.ProIOMixer> dic = mess.IOMixerList[key];                    
                    string[] _tmute = tMute[key].Split(',');
                    foreach (string chn in dic.Keys)
                    {
                        string _chn = chn;
                        // Unlike Clear, every crosspoint gets a frame here. For example, the group
                        // "1,3" unmutes channels "1" and "3" (Mute 0) and mutes every other
                        // channel in that dictionary (Mute 1).
                        dic[_chn].Mixer.Mute = Array.IndexOf(_tmute, _chn) >= 0 ? (byte)0 : (byte)1;
                        dFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, dic[_chn], (ushort)26);
                        _frameQueue.Enqueue(dFrame);
                    }
                }
                AppCommon.RefreshInMode(CSysMess.CurDevRow);
            }
            if (mess.Online)              //在线发送
            {
                _isRead = true;
                SetEnable(false);
                SetBar();
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name != "FrmMain")
                        continue;
                    FrmMain frm = f as FrmMain;
                    frm.RefreshForm();
                    break;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }      
       
        /// <summary>
        /// Builds a progress bar form and hosts it inside pnl only when pnl has no control keyed
        /// FrmBar; ReadForAck later looks it up under that key.
        /// </summary>
        private void SetBar()       //进度条
        {
            FrmBar frmBar = new FrmBar();
            frmBar.ProStyle = FrmBar.Style.ProcessBar;
            // Maximum is one less than the queued count because the caller dequeues the first
            // frame right after this call.
            frmBar.Maximum = _frameQueue.Count-1;
            frmBar.TopLevel = false;
            frmBar.FormBorderStyle = FormBorderStyle.None;
            if (!pnl.Controls.ContainsKey("FrmBar"))
            {
                frmBar.Width = pnl.Width;
                frmBar.Left = 0;
                frmBar.Top = 0;
                pnl.Controls.Add(frmBar);
                frmBar.Show();
            }
            frmBar.BringToFront();
        }

        /// <summary>
        /// Stops a second click from clearing and refilling _frameQueue during a transfer;
        /// btn_Close stays enabled.
        /// </summary>
        private void SetEnable(bool enable)     //设置按钮不可用
        {           
            btn_Clear.Enabled = enable;
            btn_Reset.Enabled = enable;
        }       

        private void ReadForAck(string key, uint err)       //收到响应
        {
            if (!_isRead)
                return;
            // Invoke needs a window handle, so acks that arrive before the handle exists are
            // dropped.
            if (!IsHandleCreated)
                return;
            // Runs on the UI thread and waits for it, because the queue, buttons and bar are all
            // touched here.
            this.Invoke(new MethodInvoker(delegate
            {
                if (key != CSysMess.CurDevRow["guid"].ToString())
                    return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                FrmBar frmBar = pnl.Controls["FrmBar"] as FrmBar;
                // A failed ack ends the send: the frames left are dropped and the buttons work
                // again.
                if (err != DevDef.ACK_SUCCESS)
                {
                    _frameQueue.Clear();
                    SetEnable(true);
                    _isRead = false;
                    frmBar.Close();
                    return;
                }
                // An empty queue at a success ack means the last frame was confirmed, so the send
                // ends, the main form is refreshed and the dialog closes with OK.
                if (_frameQueue.Count == 0)
                {
                    SetEnable(true);
                    _isRead = false;                    
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name != "FrmMain")
                            continue;
                        FrmMain frm = f as FrmMain;
                        frm.RefreshForm();
                        break;
                    }
                    frmBar.Close();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Progress is Maximum minus the frames still waiting. With Maximum 9 and 9
                    // frames waiting after the first send, the first ack shows 0, and the ack that
                    // releases the last frame shows 8.
                    frmBar.BarValue = frmBar.Maximum - _frameQueue.Count;
                    // The ack's key was already checked against the current device guid, so the
                    // next frame goes to the same device queue.
                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
            }));
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closes without touching the model or the queue.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed-size dialog with three buttons, a label, and pnl docked along the
        /// bottom, which SetBar fills with the progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm007));
            this.btn_Close = new MyBaseButton();
            this.btn_Clear = new MyBaseButton();
            this.myLable1 = new MyLable();
            this.btn_Reset = new MyBaseButton();
            this.pnl = new MyPanel();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.ForeColor = SystemColors.ControlText;
            this.btn_Close.Location = new Point(242, 100);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = RoundStyle.None;
            this.btn_Close.Size = new Size(75, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.ForeColor = SystemColors.ControlText;
            this.btn_Clear.Location = new Point(40, 100);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.RoundStyle = RoundStyle.None;
            this.btn_Clear.Size = new Size(75, 23);
            this.btn_Clear.TabIndex = 4;
            this.btn_Clear.Text = "清空";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new EventHandler(this.btn_Clear_Click);
            // 
            // myLable1
            // 
            this.myLable1.Location = new Point(12, 26);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new Size(332, 50);
            this.myLable1.TabIndex = 6;
            this.myLable1.Text = "输出清空或恢复默认";
            this.myLable1.TextAlign = ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = TextStyle.Normal;
            // 
            // btn_Reset
            // 
            this.btn_Reset.ForeColor = SystemColors.ControlText;
            this.btn_Reset.Location = new Point(141, 100);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.RoundStyle = RoundStyle.None;
            this.btn_Reset.Size = new Size(75, 23);
            this.btn_Reset.TabIndex = 7;
            this.btn_Reset.Text = "默认";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new EventHandler(this.btn_Reset_Click);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl.BorderWith = 0F;
            this.pnl.Dock = DockStyle.Bottom;
            this.pnl.Location = new Point(0, 127);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new Padding(0);
            this.pnl.Size = new Size(356, 17);
            this.pnl.TabIndex = 8;
            // 
            // Frm007
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(356, 144);
            this.ControlBox = false;
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Clear);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm007";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "警告";
            this.ResumeLayout(false);
        }
    }
}
