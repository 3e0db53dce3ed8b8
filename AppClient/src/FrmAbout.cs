/*
 * On load, fills its two value labels with the version and its date from CSysMess; the button
 * closes it.
 */
using System;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 关于：显示软件版本及日期
    /// </summary>
    public partial class FrmAbout : BaseForm
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lbl_VerValue.Text = CSysMess.Ver;
            lbl_DateValue.Text = CSysMess.VerDate;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
