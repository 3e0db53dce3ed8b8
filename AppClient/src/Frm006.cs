/*
 * Copies the filter and PEQ settings of every channel on one side to its paired channel on the
 * other side, then sends the changes to the current device. btn_Ok_Click changes the shared
 * DevMess model and fills a frame queue. It sends only the first frame. ReadForAck handles each
 * device ack on the UI thread, sends the next frame and moves the progress bar. The two flags
 * _loading and _isRead tie the button handlers to the ack handler: a copy cannot be restarted or
 * cancelled while one is running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    public partial class Frm006:BaseForm
    {
        /// <summary>
        /// Frames waiting to be sent. btn_Ok_Click fills this queue and ReadForAck empties it one
        /// frame per ack.
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// Set when a copy starts. While it is set, both buttons do nothing; it is cleared only by
        /// the last ack or by an error ack.
        /// </summary>
        bool _loading = false;
        /// <summary>
        /// True only from the first send until the last ack or an error ack, so acks outside a copy
        /// are ignored.
        /// </summary>
        bool _isRead = false;
        public Frm006()
        {
            InitializeComponent();
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
        }
        #region
        private byte ag;
        /// <summary>
        /// A value of 1 preselects left-to-right and 2 preselects right-to-left. Any other value
        /// keeps the designer default, which is left-to-right.
        /// </summary>
        public byte LeftRight
        {
            get => ag;
            set => ag = value;
        }
        #endregion

        #region
        private void Frm006_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            SetColor();
            rb_LtoR.Text = AppCommon.GetText("C0033");
            rb_RtoL.Text = AppCommon.GetText("C0034");
            if(LeftRight == 1 || LeftRight == 2)
            {
                rb_LtoR.Checked = LeftRight == 1 ? true : false;
                rb_RtoL.Checked = LeftRight == 2 ? true : false;
            }
        }
        private void btn_Ok_Click(object sender,EventArgs e)
        {
            if(_loading == true) return;
            _loading = true;
            byte left = 1;
            if(rb_RtoL.Checked == true) left = 2;
            // Side 1 is the source when left-to-right is checked, otherwise side 2. Each matching
            // row's chn is a source channel.
            DataRow[] dr = AppCommon.OutSetDt.Select("side=" + left);
            DevMess nm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach(DataRow mdr in dr)
            {
                string chn = mdr["chn"].ToString();
                string otherChn = AppCommon.FindOtherChannel(chn);
                if(otherChn == "") continue;
                // The target gets a clone of the source's high-pass filter and the low-pass filter
                // is handled the same way. For each change a frame is queued, so frames go out as
                // high-pass, low-pass, then each PEQ band.
                nm.HpList[otherChn].Hlpf = (Hlpf)nm.HpList[chn].Hlpf.Clone();
                DataFrame hlpf_frame = FrameBuild.BuildFrame(CSysMess.CurDevRow,nm.HpList[otherChn], (ushort)FunCodes_Pro.ParamSet);
                _frameQueue.Enqueue(hlpf_frame);
                nm.LpList[otherChn].Hlpf = (Hlpf)nm.LpList[chn].Hlpf.Clone();
                DataFrame lhlpf_frame = FrameBuild.BuildFrame(CSysMess.CurDevRow,nm.LpList[otherChn], (ushort)FunCodes_Pro.ParamSet);
                _frameQueue.Enqueue(lhlpf_frame);
                // The band count comes from the source channel, so the target must have at least
                // that many PEQ entries.
                for(int k = 0;k < nm.PeqList[chn].Length;k ++)
                {
                    nm.PeqList[otherChn][k].Peq = (Peq)nm.PeqList[chn][k].Peq.Clone();
                    DataFrame peq_frame = FrameBuild.BuildFrame(CSysMess.CurDevRow,nm.PeqList[otherChn][k], (ushort)FunCodes_Pro.ProjectSet);
                    _frameQueue.Enqueue(peq_frame);
                }
            }
            // When the device is offline, only the in-memory model changes and no frame is sent.
            if(nm.Online == false)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                if(_frameQueue.Count == 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                FrmBar didlg = new FrmBar();
                didlg.ProStyle = FrmBar.Style.ProcessBar;
                // The first frame is sent without moving the bar, so for 5 frames Maximum is 4.
                // Acks 1 to 4 step the bar to 4, and ack 5 finds the queue empty.
                didlg.Maximum = _frameQueue.Count - 1;
                didlg.TopLevel = false;
                didlg.FormBorderStyle = FormBorderStyle.None;
                // ReadForAck finds the bar by the key FrmBar, the same key checked here.
                if(!(pnl.Controls.ContainsKey("FrmBar")))
                {
                    didlg.Width = pnl.Width;
                    didlg.Left = 0;
                    didlg.Top = 0;
                    pnl.Controls.Add(didlg);
                    didlg.Show();
                }
                didlg.BringToFront();
                _isRead = true;
                // Only one frame is in flight at a time: each successful ack in ReadForAck sends
                // the next one.
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
        }
        private void btn_Close_Click(object sender,EventArgs e)
        {
            if(_loading == true) return;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        void ReadForAck(string key,uint err)
        {
            // Invoke needs a window handle, so acks that arrive before the handle exists are
            // dropped.
            if(!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate
            {
                // Acks that arrive before this dialog starts sending, or from another device, are
                // ignored.
                if(_isRead == false) return;
                if(key != CSysMess.CurDevRow["guid"].ToString()) return;
                FrmBar bar = pnl.Controls["FrmBar"] as FrmBar;
                if(bar == null) return;
                // An ack with an error ends the copy: the frames left are dropped, the bar closes
                // and the dialog can be closed again.
                if(err != 0)
                {
                    _frameQueue.Clear();
                    bar.Close();
                    _loading = false;
                    _isRead = false;
                    return;
                }
                // The last frame was acknowledged. The main window is refreshed, the bar is filled
                // and closed, and the dialog closes with OK.
                if(_frameQueue.Count == 0)
                {
                    InitiRefresh();
                    bar.BarValue = bar.Maximum;
                    bar.Close();
                    _loading = false;
                    _isRead = false;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    bar.BarValue += 1;
                    DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
            }));
        }
        /// <summary>
        /// Calls RefreshForm on each open form named FrmMain so that it shows the copied settings.
        /// </summary>
        private static void InitiRefresh()
        {
            foreach(Form mf in Application.OpenForms)
            {
                if(mf.Name != "FrmMain") continue;
                FrmMain mMain = mf as FrmMain;
                mMain.RefreshForm();
            }
        }
 
        #endregion

        #region
        /// <summary>
        /// Gives both buttons the application colour.
        /// </summary>
        private void SetColor()
        {
            Color c = ControlMess.AppColor;
            btn_Close.BaseColor = c;
            btn_Ok.BaseColor = c;
        }
        #endregion
    }
}
