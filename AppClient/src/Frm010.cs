/*
 * Password dialog that closes with OK when the password, after KeyCryp.Encrypto, matches the
 * sysuser row for user 003 or for user 999. An empty entry or no match shows a tip and leaves the
 * dialog open.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using AppHelper;

namespace AppClient
{
    public partial class Frm010:BaseForm,ILangForm
    {
        public Frm010()
        {

            InitializeComponent();
            txt_Pw.Focus();
            // Select makes the password box the active control when the dialog opens.
            txt_Pw.Select();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Accepts only when a sysuser row matches both the encrypted fixed user id (or the admin's)
        /// and the encrypted input.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_Pw.Text))
            {
                AppCommon.ShowTips("M0053");
                return;
            }
            string userid ="003";
            string id = KeyCryp.Encrypto(userid);
            string pw = KeyCryp.Encrypto(txt_Pw.Text);
            // Single quotes are doubled before the values are placed in the SQL text.
            string safeId = id == null ? id : id.Replace("'", "''");
            string safePw = pw == null ? pw : pw.Replace("'", "''");
            DataTable dt = DevOperate.CSysMess.DB.ExecSql("select * from sysuser where userid='" + safeId + "' and pw='" + safePw + "'");
            // The admin user (999) gets in too, with the maintenance menu of InitilSystemSet.
            Dictionary<string, object> pars = new Dictionary<string, object>();
            pars.Add("@id", KeyCryp.Encrypto("999"));
            pars.Add("@pw", pw);
            // Set on every OK attempt, so a non-admin login clears an earlier admin flag.
            DevOperate.CSysMess.IsAdmin = DevOperate.CSysMess.DB.ExecSql("select * from sysuser where userid=@id and pw=@pw", pars).Rows.Count > 0;
            if (dt.Rows.Count == 0 && !DevOperate.CSysMess.IsAdmin)
            {
                AppCommon.ShowTips("M0054");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #region ILangForm 成员

        /// <summary>
        /// Called through ILangForm to apply the current language texts with AppCommon.SetText.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        #endregion
    }
}
