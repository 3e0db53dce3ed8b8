/*
 * Resets the current device's filter, channel-mode and matrix-mixer settings, either to fixed
 * cleared values or to defaults read from the device row's "defdt" table. It writes the new values
 * into the in-memory model and the channel tables, then builds set-command frames into
 * _frameQueue. When the device is online, the frames go out one at a time: a click handler hands
 * over the first frame, and each acknowledgement raised through RecAckEvents reaches ReadForAck,
 * which sends the next frame, moves the progress bar, or stops. _isRead and _frameQueue are the
 * state shared by the click handlers and ReadForAck. When the device is offline, only the model
 * changes, the main form is refreshed and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AppClient
{
    public partial class Frm007 : BaseForm
    {
        /// <summary>
        /// Command code passed to every BuildFrame call in this form.
        /// </summary>
        const ushort SetCmd = 26;

        /// <summary>
        /// True only while a frame sequence started here is being sent; ReadForAck ignores
        /// acknowledgements while it is false.
        /// </summary>
        bool _isRead = false;
        /// <summary>
        /// Frames that are built but not yet handed to the device's send queue; ReadForAck drains
        /// this queue one frame per acknowledgement.
        /// </summary>
        Queue<DevOperate.DataFrame> _frameQueue = new Queue<DevOperate.DataFrame>();

        public Frm007()
        {
            // The acknowledgement handler is attached for the lifetime of the form; ReadForAck
            // checks the handle and _isRead before acting.
            InitializeComponent();
            //事件
            DevOperate.DataReceive.RecAckEvents += new DevOperate.DataReceive.AckEvents(ReadForAck);
        }

        //输出清空
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Drops frames left over from an earlier sequence so that only this action's frames
            // are sent.
            _frameQueue.Clear();
            DevOperate.DataFrame tempFrame = null;
            // If the row's "mess" is not a DevMess, the "as" cast yields null and the loops below
            // throw.
            DevOperate.DevMess dev = (DevOperate.CSysMess.CurDevRow["mess"] as DevOperate.DevMess);
            //高低通
            foreach (string key in dev.HpList.Keys)
            {
                string objKey = key;
                dev.HpList[objKey].Hlpf.Bypass = 0x01;
                // LpList is indexed with HpList's keys, so both dictionaries must hold the same
                // keys or a KeyNotFoundException is thrown.
                dev.HpList[objKey].Hlpf.Fc = 20;
                dev.HpList[objKey].Hlpf.Type = 0x09;

                dev.LpList[objKey].Hlpf.Bypass = 0x01;
                dev.LpList[objKey].Hlpf.Fc = 22000;
                dev.LpList[objKey].Hlpf.Type = 0x09;

                // Each key adds two frames, high-pass first and then low-pass, so the queue
                // alternates between them.
                tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.HpList[objKey], SetCmd);
                _frameQueue.Enqueue(tempFrame);

                tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.LpList[objKey], SetCmd);
                _frameQueue.Enqueue(tempFrame);
            }
            //输出模式
            foreach (string key in dev.ChModeList.Keys)
            {
                string objKey = key;
                uint devid = Convert.ToUInt32(DevOperate.CSysMess.CurDevRow["proid"]);
                // Keys containing "In" are input channel modes; they are reset only for the two
                // product ids checked below, and other input keys keep their settings and get no
                // frame.
                if (objKey.Contains("In"))
                {
                    if (devid == 0xFF070302 || devid == 0xFF060302)
                    {
                        // The channel key is quoted into the filter, and res[0] requires at least
                        // one matching row, otherwise an IndexOutOfRangeException is thrown.
                        DataRow[] res = AppCommon.InSetDt.Select("chn='" + objKey + "'");
                        res[0]["Site"] = 0;
                        res[0]["Side"] = 0;
                        res[0]["Spk"] = 0;
                        res[0]["text"] = AppCommon.SetOutName(0, 0, 0);
                        dev.ChModeList[objKey].ChMode.Side = 0;
                        dev.ChModeList[objKey].ChMode.Site = 0;
                        dev.ChModeList[objKey].ChMode.Speaker = 0;
                        tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.ChModeList[objKey], SetCmd);
                        _frameQueue.Enqueue(tempFrame);
                    }
                }
                else
                {
                    //输出表
                    DataRow[] res = AppCommon.OutSetDt.Select("chn='" + objKey + "'");
                    // Output channels are always reset: the table row and the model both get Site,
                    // Side and Speaker 0, with the label rebuilt from those zeros.
                    res[0]["Site"] = 0;
                    res[0]["Side"] = 0;
                    res[0]["Spk"] = 0;
                    res[0]["text"] = AppCommon.SetOutName(0, 0, 0);
                    dev.ChModeList[objKey].ChMode.Side = 0;
                    dev.ChModeList[objKey].ChMode.Site = 0;
                    dev.ChModeList[objKey].ChMode.Speaker = 0;
                    tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.ChModeList[objKey], SetCmd);
                    _frameQueue.Enqueue(tempFrame);
                }
            }
            //矩阵混合器
            foreach (uint key in dev.IOMixerList.Keys)
            {
                Dictionary<string, DevOperate.ProIOMixer> temp = dev.IOMixerList[key];
                foreach (string objKey in temp.Keys)
                {
                    // Entries that are already muted produce no frame, so only mixer points that
                    // change are sent.
                    if (temp[objKey].Mixer.Mute == 1)
                    {
                        continue;
                    }

                    temp[objKey].Mixer.Mute = 1;
                    tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, temp[objKey], SetCmd);
                    _frameQueue.Enqueue(tempFrame);

                }
            }
            //界面更新
            AppCommon.RefreshOutMode(DevOperate.CSysMess.CurDevRow);
            // Both refreshes run before the online check, so the UI shows the new values even
            // while frames are still being sent.
            AppCommon.RefreshInMode(DevOperate.CSysMess.CurDevRow);

            // Online, only the first frame is sent here, and ReadForAck sends the rest as
            // acknowledgements arrive. Dequeue needs at least one queued frame.
            if (dev.Online)
            {
                _isRead = true;
                // The buttons are disabled before sending so that a second click cannot rebuild
                // _frameQueue in the middle of a sequence. SetBar reads the count before the
                // dequeue below.
                SetEnable(false);
                SetBar();
                // DevFrameList is keyed by the row's guid, the same value ReadForAck compares
                // incoming keys against.
                DevOperate.DataSend.DevFrameList[DevOperate.CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                // Offline, the main form is found by its Name and refreshed; if none is open,
                // nothing is refreshed.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name != "FrmMain")
                    {
                        continue;
                    }

                    FrmMain frmMain = f as FrmMain;
                    //刷新
                    frmMain.RefreshForm();
                    break;
                }

                DialogResult = DialogResult.OK;
                Close();

            }
        }

        //默认
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            DevOperate.DevMess dev = (DevOperate.CSysMess.CurDevRow["mess"] as DevOperate.DevMess);
            DataTable dt = (DevOperate.CSysMess.CurDevRow["defdt"] as DataTable);
            DataRow[] res = dt.Select("module='OUT_MODE' and parmname='Chn'");
            string[] strArr = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='OUT_MODE' and parmname='Site'");
            string[] strArr1 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='OUT_MODE' and parmname='Side'");
            string[] strArr2 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='OUT_MODE' and parmname='Speaker'");
            string[] strArr3 = res[0]["defvalue"].ToString().Split(',');


            // Each defvalue is a comma list with one entry per channel position; Type, Bypass and
            // Fc are read for high-pass, then for low-pass.
            string sql = "module='HP' and chntype='Out'";
            res = dt.Select(sql + " and parmname='Type'");
            string[] strArr4 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select(sql + " and parmname='Fc'");

            // res still holds the Fc rows while res1 takes the Bypass rows, so strArr5 is Bypass
            // and strArr6 is Fc (and likewise strArr8 and strArr9 below).
            DataRow[] res1 = dt.Select(sql + " and parmname='Bypass'");
            string[] strArr5 = res1[0]["defvalue"].ToString().Split(',');
            string[] strArr6 = res[0]["defvalue"].ToString().Split(',');

            string sql1 = "module='LP' and chntype='Out'";
            res = dt.Select(sql1 + " and parmname='Type'");
            string[] strArr7 = res[0]["defvalue"].ToString().Split(',');

            res = dt.Select(sql1 + " and parmname='Fc'");
            res1 = dt.Select(sql1 + " and parmname='Bypass'");
            string[] strArr8 = res1[0]["defvalue"].ToString().Split(',');
            string[] strArr9 = res[0]["defvalue"].ToString().Split(',');

            // m pairs each key, in dictionary enumeration order, with the entry at the same
            // position. For example, with Fc defaults "20,20,100" the third key gets Fc 100. Each
            // list needs at least as many entries as there are keys.
            int m = 0;

            _frameQueue.Clear();
            DevOperate.DataFrame tempFrame = null;
            foreach (string key in dev.HpList.Keys)
            {
                string objKey = key;
                dev.HpList[objKey].Hlpf.Type = Convert.ToByte(strArr4[m]);
                dev.HpList[objKey].Hlpf.Bypass = Convert.ToByte(strArr5[m]);
                dev.HpList[objKey].Hlpf.Fc = Convert.ToUInt32(strArr6[m]);

                dev.LpList[objKey].Hlpf.Type = Convert.ToByte(strArr7[m]);
                dev.LpList[objKey].Hlpf.Bypass = Convert.ToByte(strArr8[m]);
                dev.LpList[objKey].Hlpf.Fc = Convert.ToUInt32(strArr9[m]);

                tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.HpList[objKey], SetCmd);
                _frameQueue.Enqueue(tempFrame);

                tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.LpList[objKey], SetCmd);
                _frameQueue.Enqueue(tempFrame);

                m++;
            }

            // Channel-mode defaults use the same positional scheme. Unlike the clear action, Chn
            // is also reset, and every key is reset, inputs included.
            res = dt.Select("module='CH_MODE' and parmname='Chn'");
            string[] strArr10 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='CH_MODE' and parmname='Site'");
            string[] strArr11 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='CH_MODE' and parmname='Side'");
            string[] strArr12 = res[0]["defvalue"].ToString().Split(',');
            res = dt.Select("module='CH_MODE' and parmname='Speaker'");
            string[] strArr13 = res[0]["defvalue"].ToString().Split(',');

            m = 0;
            foreach (string key in dev.ChModeList.Keys)
            {
                string objKey = key;

                // byte.Parse throws on text that is not a number from 0 to 255.
                dev.ChModeList[objKey].ChMode.Chn = byte.Parse(strArr10[m]);
                dev.ChModeList[objKey].ChMode.Side = byte.Parse(strArr12[m]);
                dev.ChModeList[objKey].ChMode.Site = byte.Parse(strArr11[m]);
                dev.ChModeList[objKey].ChMode.Speaker = byte.Parse(strArr13[m]);

                tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, dev.ChModeList[objKey], SetCmd);
                _frameQueue.Enqueue(tempFrame);

                m++;
            }

            res = dt.Select("module='IO_MIXER' and chntype='In-Out' and parmname='Mute'");
            // The mixer defaults are split by '|' into one group per mixer, and the uint key
            // indexes that array, so mixer k reads group k.
            string[] strArr14 = res[0]["defvalue"].ToString().Split('|');
            foreach (uint key in dev.IOMixerList.Keys)
            {
                Dictionary<string, DevOperate.ProIOMixer> temp = dev.IOMixerList[key];
                string[] mutestr = strArr14[key].Split(',');
                foreach (string objKey in temp.Keys)
                {
                    int index = Array.IndexOf(mutestr, objKey);
                    // A point listed in its group is unmuted (0) and any other point is muted (1).
                    // For example, with group "a,b" and keys a and c, a gets 0 and c gets 1. Every
                    // point gets a frame.
                    temp[objKey].Mixer.Mute = (index < 0) ? Convert.ToByte(1) : Convert.ToByte(0);

                    tempFrame = DevOperate.FrameBuild.BuildFrame(DevOperate.CSysMess.CurDevRow, temp[objKey], SetCmd);
                    _frameQueue.Enqueue(tempFrame);
                }

            }
            //界面更新
            AppCommon.RefreshOutMode(DevOperate.CSysMess.CurDevRow);
            AppCommon.RefreshInMode(DevOperate.CSysMess.CurDevRow);
            if (dev.Online)
            {
                _isRead = true;
                SetEnable(false);
                SetBar();
                DevOperate.DataSend.DevFrameList[DevOperate.CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {

                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name != "FrmMain")
                    {
                        continue;
                    }

                    FrmMain frmMain = f as FrmMain;
                    //刷新
                    frmMain.RefreshForm();
                    break;
                }

                DialogResult = DialogResult.OK;
                Close();

            }
        }

        /// <summary>
        /// The bar is hosted inside pnl as a child form. Maximum is Count − 1 because the caller
        /// dequeues the first frame right after this call.
        /// </summary>
        private void SetBar()
        {
            FrmBar bar = new FrmBar();
            bar.ProStyle = FrmBar.Style.ProcessBar;
            bar.Maximum = _frameQueue.Count - 1;

            bar.TopLevel = false;
            bar.FormBorderStyle = FormBorderStyle.None;

            // ReadForAck looks up the bar by the same "FrmBar" key.
            if (!pnl.Controls.ContainsKey("FrmBar"))
            {
                bar.Width = pnl.Width;
                bar.Left = 0;
                bar.Top = 0;
                pnl.Controls.Add(bar);

                bar.Show();
            }

            bar.BringToFront();
        }

        /// <summary>
        /// Only the two action buttons are toggled; the Close button stays usable during a send.
        /// </summary>
        private void SetEnable(bool enable)
        {
            btn_Clear.Enabled = enable;
            btn_Reset.Enabled = enable;

        }


        //响应接口
        private void ReadForAck(string key, uint err)
        {
            // Acknowledgements that arrive before the form has a handle are dropped, because
            // Invoke needs a handle to run the body on the form's UI thread.
            if (!this.IsHandleCreated) return;

            this.Invoke(new MethodInvoker(delegate
            {
                if (!_isRead) return;
                // Acknowledgements for other devices are ignored.
                if (key != DevOperate.CSysMess.CurDevRow["guid"].ToString()) return;

                DevOperate.DevMess dev = (DevOperate.CSysMess.CurDevRow["mess"] as DevOperate.DevMess);
                FrmBar bar = (this.pnl.Controls["FrmBar"] as FrmBar);

                // A nonzero err ends the send: the frames left are dropped, the bar closes and the
                // buttons work again.
                if (err != 0)
                {
                    _frameQueue.Clear();
                    SetEnable(true);
                    _isRead = false;
                    bar.Close();
                    return;
                }

                // An empty queue means the frame just acknowledged was the last one, so the
                // sequence ends: the buttons work again, the main form is refreshed, and the
                // dialog closes with OK.
                if (_frameQueue.Count == 0)
                {
                    SetEnable(true);
                    _isRead = false;

                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name != "FrmMain")
                        {
                            continue;
                        }

                        FrmMain frmMain = f as FrmMain;
                        //刷新
                        frmMain.RefreshForm();
                        break;
                    }

                    bar.Close();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Example with 10 frames: Maximum is 9. At the first acknowledgement 9 frames
                    // remain, so the value is 0; at the acknowledgement with 1 frame left the
                    // value is 8; the following acknowledgement finds the queue empty.
                    bar.BarValue = bar.Maximum - _frameQueue.Count;
                    DevOperate.DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
            }));
        }

        /// <summary>
        /// Closes with Cancel. Values already changed by an earlier click are not undone.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }

}
