/*
 * Shows every ModIndex row, ordered by proid, in the base edit grid, with rowid selected as rid so
 * saves find each row.
 */
using System.Collections.Generic;

namespace AppClient
{
    /// <summary>
    /// 模块地址维护：编辑 ModIndex 表
    /// </summary>
    public class FrmModIndex : FrmGridEdit
    {
        public FrmModIndex()
        {
            this.Name = "FrmModIndex";
            this.Text = "模块地址维护";
            LoadRows("ModIndex", "select rowid as rid, * from ModIndex order by proid", new Dictionary<string, object>());
        }
    }
}
