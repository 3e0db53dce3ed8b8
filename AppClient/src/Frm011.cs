/*
 * Edits the REM output delay of the current device. On load the box shows
 * RemDelayList["REM"].RemDelay.Time, and each value change writes the value back and builds a
 * SetTDelay frame.
 */
using System;
using System.Windows.Forms;
using FileHelp;
using AppHelper;
using DevOperate;

namespace AppClient
{

    public partial class Frm011 : BaseForm
    {
        public Frm011()
        {
            InitializeComponent();
            txt_Time.Places = 0;
            txt_Time.Places = 0;
            
        }

        private void Frm011_Load(object sender, EventArgs e)
        {
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            txt_Time.Value = AMess.RemDelayList["REM"].RemDelay.Time;
        }

        private void txt_Time_ValueChanged(object sender, EventArgs e)
        {
            DevMess AMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Places is set to 0 in the constructor, so the value is whole before the uint cast.
            AMess.RemDelayList["REM"].RemDelay.Time = (uint)txt_Time.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, AMess.RemDelayList["REM"], (ushort)ProtocolNum.SetTDelay, false);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        
    }
}
