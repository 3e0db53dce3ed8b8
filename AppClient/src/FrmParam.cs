/*
 * Lists every Param row by proid in the base edit grid, with rowid as rid so saved edits find
 * their rows again.
 */
using System.Collections.Generic;

namespace AppClient
{
    /// <summary>
    /// 默认参数维护：编辑 Param 表
    /// </summary>
    public class FrmParam : FrmGridEdit
    {
        public FrmParam()
        {
            this.Name = "FrmParam";
            this.Text = "默认参数维护";
            LoadRows("Param", "select rowid as rid, * from Param order by proid", new Dictionary<string, object>());
        }
    }
}
