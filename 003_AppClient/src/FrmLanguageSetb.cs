using System.Collections.Generic;

namespace AppClient
{
    /// <summary>
    /// 提示/控件语言设置：编辑 frm 为指定名称（FrmMessBox 或 Control）的语言表行
    /// </summary>
    public class FrmLanguageSetb : FrmGridEdit
    {
        public FrmLanguageSetb(string name)
        {
            this.Name = "FrmLanguageSetb";
            Dictionary<string, object> pars = new Dictionary<string, object>();
            pars.Add("@frm", name);
            LoadRows("SysLang", "select rowid as rid, * from SysLang where frm=@frm order by cname, langid", pars);
        }
    }
}
