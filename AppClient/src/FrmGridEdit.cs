using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 数据维护窗体：表格编辑一张表的行并保存，维护对话框由此派生
    /// </summary>
    public partial class FrmGridEdit : BaseForm
    {
        private string _table;
        private string _sql;
        private Dictionary<string, object> _pars;
        private DataTable _dt;

        public FrmGridEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the rows the query selects. The query must select "rowid as rid" first, so that
        /// each row can be found again on save.
        /// </summary>
        protected void LoadRows(string table, string sql, Dictionary<string, object> pars)
        {
            _table = table;
            _sql = sql;
            _pars = pars;
            _dt = CSysMess.DB.ExecSql(_sql, _pars);
            dgv_Data.DataSource = _dt;
        }

        /// <summary>
        /// Hides "rid" whenever the grid makes its columns, which Mono does again when the grid is shown.
        /// </summary>
        private void dgv_Data_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Data.Columns["rid"].Visible = false;
        }

        /// <summary>
        /// Writes the changed and deleted rows back, every value as a parameter, then loads the
        /// rows again.
        /// </summary>
        protected virtual void SaveRows()
        {
            dgv_Data.EndEdit();
            foreach (DataRow dr in _dt.Rows)
            {
                Dictionary<string, object> pars = new Dictionary<string, object>();
                List<string> cols = new List<string>();
                string sql;
                if (dr.RowState == DataRowState.Deleted)
                {
                    pars.Add("@rid", dr["rid", DataRowVersion.Original]);
                    sql = "delete from " + _table + " where rowid=@rid";
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    foreach (DataColumn dc in _dt.Columns)
                    {
                        if (dc.ColumnName == "rid") continue;
                        cols.Add(dc.ColumnName);
                        pars.Add("@" + dc.ColumnName, dr[dc]);
                    }
                    sql = "update " + _table + " set " + string.Join(",", cols.ConvertAll(c => c + "=@" + c)) + " where rowid=@rid";
                    pars.Add("@rid", dr["rid"]);
                }
                else
                {
                    continue;
                }
                CSysMess.DB.ExecSql(sql, pars);
            }
            LoadRows(_table, _sql, _pars);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveRows();
                AppCommon.ShowTips("M0002");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.Message);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
