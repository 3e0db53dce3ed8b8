using System.Collections.Generic;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 窗体语言设置：编辑指定窗体的语言表行
    /// </summary>
    public class FrmLanguageSet : FrmGridEdit
    {
        private Form _form;

        public FrmLanguageSet(Form form) : this(form.Name)
        {
            _form = form;
        }

        /// <summary>
        /// Edits the rows whose frm is the given name (a form's name, FrmMessBox or Control).
        /// </summary>
        protected FrmLanguageSet(string frm)
        {
            this.Name = "FrmLanguageSet";
            this.Text = "窗体语言设置";
            Dictionary<string, object> pars = new Dictionary<string, object>();
            pars.Add("@frm", frm);
            LoadRows("SysLang", "select rowid as rid, * from SysLang where frm=@frm order by cname, langid", pars);
        }

        /// <summary>
        /// After saving, the texts of the current language are read again and the form, if any, shows them.
        /// </summary>
        protected override void SaveRows()
        {
            base.SaveRows();
            Dictionary<string, object> pars = new Dictionary<string, object>();
            pars.Add("@langid", CSysMess.SysLang);
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid=@langid order by cname", pars);
            if (_form != null) AppCommon.SetText(_form);
        }
    }
}
