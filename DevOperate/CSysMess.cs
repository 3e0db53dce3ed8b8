using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppHelper;

namespace DevOperate
{
    /// <summary>
    /// State of the whole program: database, loaded tables, settings, the project's devices.
    /// </summary>
    public static class CSysMess
    {
        public static DbOleCtrl DB;
        public static string DBConnecting;
        public static DataTable TextDt;
        public static DataTable DevListDt;
        /// <summary>ModIndex rows by product id.</summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        /// <summary>Param rows by product id.</summary>
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        /// <summary>One row per device (see DevHelper.InlitTable).</summary>
        public static DataTable ProjectDt;
        public static DataRow CurDevRow;
        public static SystemSet SystemSet;
        public static string SysLang = "L001";
        public static string Port = "";
        public static int BaudRate;
        public static bool IsAdmin;
        public static bool Connected;
        public static bool IsConnecting;
        public static bool Saved;
        public static string SavePath = "";
        public static int ProMode;
        /// <summary>EQ preset slots kept per channel.</summary>
        public static int EqPresetCount = 4;
        public static string Ver;
        public static string VerDate;
    }

    /// <summary>Settings kept in SystemSet.dat beside the program.</summary>
    [Serializable]
    public class SystemSet
    {
        public bool AutoScanDevice;
        public bool AutoSave;
        public bool OpenLastFile;
        public int BaudRate;
        public string Port;
        public int PersonalColor;
        public int NetWorkColor;
        public int ShowTip;
        public string SysLang;
        public string AdminPw;
        public string AdminName;
        public string NormalPw;
        public string NormalName;
        public string DealersPw;
        public string DealersName;
        public string FacUserPw;
        public string FacUserName;
    }

    public static class CCommon
    {
        /// <summary>A new unique key for a device row.</summary>
        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>Next number of column <paramref name="col"/>: prefix + (largest + 1), padded to len digits.</summary>
        public static string AutoId(string prefix, int len, string col, DataTable dt)
        {
            int max = 0;
            foreach (DataRow dr in dt.Rows)
                if (dr.RowState != DataRowState.Deleted && dr[col] != DBNull.Value)
                    max = Math.Max(max, Convert.ToInt32(dr[col].ToString().Substring(prefix.Length)));
            return prefix + (max + 1).ToString().PadLeft(len, '0');
        }

        /// <summary>
        /// SQL that stores the table's added rows (insert) and changed rows (update by key).
        /// Values are written as quoted literals, because the list goes to DbOleCtrl.NoExecSqlList.
        /// </summary>
        public static List<string> AutoSql(string table, DataTable dt, string key)
        {
            List<string> list = new List<string>();
            string[] cols = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            foreach (DataRow dr in dt.Rows)
            {
                string[] vals = cols.Select(c => dr[c] == DBNull.Value ? "null" : "'" + dr[c].ToString().Replace("'", "''") + "'").ToArray();
                if (dr.RowState == DataRowState.Added)
                    list.Add("insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", vals) + ")");
                else if (dr.RowState == DataRowState.Modified)
                    list.Add("update " + table + " set " + string.Join(",", cols.Select((c, i) => c + "=" + vals[i])) + " where " + key + "=" + vals[Array.IndexOf(cols, key)]);
            }
            return list;
        }

        /// <summary>Writes SystemSet.dat where AppCommon.InitiSystemSet reads it.</summary>
        public static void SaveSystemSet()
        {
            byte[] bytes = ObjHelper.SerializeObject(CSysMess.SystemSet);
            File.WriteAllBytes(Application.StartupPath + "\\SystemSet.dat", bytes);
        }
    }
}
