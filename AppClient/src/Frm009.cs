/*
 * Lets the user save the current device settings into one of six preset slots (device slots 2 to
 * 7, shown as [1] to [6]) and load a stored preset back. Saving builds an archive from the current
 * device row, stores it with its name and flag in the shared DevMess, and builds a single
 * TaskPresetSave frame. Loading first copies the current settings into archive slot 20. It then
 * queues the frames from AppCommon.GetPresetParam plus a final TaskPresetLoad frame and sends them
 * one at a time. Each matching acknowledgement raised through DataReceive.RecAckEvents sends the
 * next frame and advances an embedded progress bar. The panel stays disabled until the queue
 * drains or an acknowledgement carries an error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevOperate;
using FileHelp;
using AppHelper;
using System.Collections.Generic;
using System.Text;

namespace AppClient
{
    public partial class Frm009 : BaseForm
    {
        /// <summary>
        /// Slot number being loaded; it becomes BootPreset once the last queued frame is
        /// acknowledged.
        /// </summary>
        private int _presetLoadNo=0;
        DataTable dt = null;
        /// <summary>
        /// Together with _readKey this gates ReadForAck: acknowledgements are ignored unless a load
        /// is running and the key equals the device guid captured when it started.
        /// </summary>
        private bool _isRead = false;
        private string _readKey = null;
        /// <summary>
        /// Frames still to send for the current load; btn_Load_Click replaces it and ReadForAck
        /// drains one frame per acknowledgement.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        private int PresetLoadNo
        {
            get { return _presetLoadNo; }
            set { _presetLoadNo = value; }
        }
        public Frm009()
        {
            InitializeComponent();
        }


        
        /// <summary>
        /// Subscribes to device acknowledgements and enables both buttons only if the current
        /// device is online when the form opens.
        /// </summary>
        private void Frm009_Load(object sender, EventArgs e)
        {
            dt = new DataTable();
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("name");
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Combo index k maps to slot k+2 and label [k+1], e.g. index 0 is slot 2, shown as
            // [1].
            for (int i = 2; i < 8; i++)
            {
                cob_Save.Items.Add("[" + (i - 1) + "]");
            }
            InitilCob();
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            btn_Load.Enabled = AMess.Online;
            btn_Save.Enabled = AMess.Online;
        }
        /// <summary>
        /// Rebuilds the load list from device state; a slot whose PresetFlag is 1 shows its stored
        /// name after the label, so slot 3 named A shows as "[2] A". btn_Save_Click calls it again
        /// so a new name appears at once.
        /// </summary>
        private void InitilCob()
        {
            dt.Rows.Clear();
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            for (int i = 2; i < 8; i++)
            {
                DataRow dr = dt.NewRow();
                dr["xh"] = i;
                string name = "[" + (i - 1) + "]";
                if (AMess.PresetFlag[i] == 1)
                    name = name + " " + AMess.ArchiveNames[i];
                dr["name"] = name;
                dt.Rows.Add(dr);
            }
            // With ValueMember set to xh, SelectedValue is the slot number that btn_Load_Click
            // parses.
            cob_Load.DataSource = dt;
            cob_Load.ValueMember = "xh";
            cob_Load.DisplayMember = "name";
            // Preselects the boot preset only when BootPreset is 2 or more, at index BootPreset-2;
            // e.g. BootPreset 4 gives index 2, label [3], while 0 or 1 leaves the default
            // selection.
            int n=(int)AMess.BootPreset-1;
            if (n > 0)
                cob_Load.SelectedIndex = (int)AMess.BootPreset - 2;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (cob_Save.SelectedIndex < 0)
            {
                AppCommon.ShowTips("M0050");
                return;
            }
            if (string.IsNullOrEmpty(txt_Save.Text))
            {
                AppCommon.ShowTips("M0046");
                return;
            }
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Same offset as the load list: index 0 is slot 2.
            int No = cob_Save.SelectedIndex + 2;
            ProPresetSave pre = new ProPresetSave();
            pre.PresetNo = (byte)No;
            pre.PresetName = Encoding.GetEncoding("utf-8").GetBytes(txt_Save.Text);
            // The limit counts UTF-8 bytes, not characters: ten Chinese characters take 30 bytes
            // and pass, eleven take 33 and are rejected.
            if (pre.PresetName.Length > 32)
            {
                AppCommon.ShowTips("M0051");
                return;
            }
                
            if (AMess.PresetFlag[No] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0052") != DialogResult.Yes)
                    return;
            }
            // Local archive, name and flag are updated in this click without waiting for any
            // acknowledgement.
            DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);
            AMess.Aarhive[No] = archive;
            AMess.ArchiveNames[No] = txt_Save.Text;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, pre, (ushort)ProtocolNum.TaskPresetSave, false);
            AMess.PresetFlag[No] = 1;
            InitilCob();
            AppCommon.ShowTips("M0010");
            
        }
        private void SetEnable(bool b)
        {
            pnl.Enabled = b;
        }
        /// <summary>
        /// Control.Invoke throws if the window handle doesn't exist, so acknowledgements that
        /// arrive before the handle is created are dropped.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                // The flags are checked inside the invoked block, so they are read on the UI
                // thread.
                if (!_isRead || key != _readKey)
                    return;
                DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
                FrmBar FB = pnl.Controls["FrmBar"] as FrmBar;
                // A non-zero error ends the load: pending frames are dropped, the panel is
                // re-enabled and the bar is closed, while BootPreset keeps its old value.
                if (err != 0)
                {
                    _frameQueue.Clear();
                    AMess.PresetIndex = 0;
                    _isRead = false;
                    SetEnable(true);
                    if (FB != null)
                        FB.Close();
                    return;
                }
                // An empty queue means this acknowledgement was for the final load frame, so the
                // loaded slot becomes BootPreset and the open form named FrmMain is refreshed.
                if (_frameQueue.Count == 0)
                {
                    AMess.PresetIndex = 0;
                    AMess.BootPreset = (uint)PresetLoadNo;
                    SetEnable(true);
                    _isRead = false;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name == "FrmMain")
                        {
                            FrmMain Main = f as FrmMain;
                            Main.RefreshForm();
                            break;
                        }
                    }
                    FB.Close();
                    
                }
                else
                {

                        // The bar shows the count of acknowledged frames: with Maximum 10, nine
                        // are left after the first send, so the first acknowledgement shows 1.
                        FB.BarValue = FB.Maximum - _frameQueue.Count;
                        DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                }
                
            }));

        }
        /// <summary>
        /// Snapshots the current settings, queues the frames, shows the bar along the bottom of the
        /// panel, disables the panel and sends only the first frame. ReadForAck sends the rest.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            int No = int.Parse(cob_Load.SelectedValue.ToString());
            if (AMess.PresetFlag[No] == 0)
            {
                AppCommon.ShowTips("M0038");
                return;
            }
            ///读取原预设
            AMess.Aarhive[20] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            this._frameQueue.Clear();
            PresetLoadNo = No;
            // PresetIndex holds the slot number only while the preset frames and the load frame
            // are built, then returns to 0.
            AMess.PresetIndex = (byte)PresetLoadNo;
            // The load frame is enqueued after these, so it is sent last.
            _frameQueue = AppCommon.GetPresetParam(CSysMess.CurDevRow, (ushort)FunCodes_Pro.ProjectRead, (byte)No);
            
            ///载入新预设
            ProPresetLoad pre=new ProPresetLoad();
            pre.LoadNo = (uint)No;
            PresetLoadNo = No;
            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pre, (ushort)ProtocolNum.TaskPresetLoad); 
            _frameQueue.Enqueue(df);
            AMess.PresetIndex = 0;
            FrmBar FB = new FrmBar();
            FB.ProStyle = FrmBar.Style.ProcessBar;
            FB.TopLevel = false;
            FB.FormBorderStyle = FormBorderStyle.None;
            FB.Width = pnl.Width;
            // ReadForAck looks the bar up by the key FrmBar.
            if (!pnl.Controls.ContainsKey("FrmBar"))
            {
                FB.Left = 0;
                FB.Top = pnl.Height - FB.Height;
                pnl.Controls.Add(FB);
                FB.Show();
            }
            // Maximum counts every frame, including the load frame, before the first dequeue.
            FB.Maximum = _frameQueue.Count;
            _readKey = CSysMess.CurDevRow["guid"].ToString();
            // Set before the first frame is queued, so its acknowledgement is not ignored.
            _isRead = true;
            SetEnable(false);
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
        }



        /// <summary>
        /// Fills the name box with the name stored for the chosen slot, at index + 2.
        /// </summary>
        private void cob_Save_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            int No = cob_Save.SelectedIndex + 2;
            txt_Save.Text = AMess.ArchiveNames[No];
        }
    }
}
