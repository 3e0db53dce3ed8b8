using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace AppHelper
{
    /// <summary>
    /// Runs the program's SQL on its database file. Jet/OleDb does not run under Mono, so the
    /// file is an SQLite database read through Mono.Data.Sqlite; the SQL is passed on unchanged.
    /// </summary>
    public class DbOleCtrl
    {
        private string _conStr;

        /// <summary>Keeps the connection string; Windows '\' in the file path become '/'.</summary>
        public DbOleCtrl(string conStr)
        {
            _conStr = conStr.Replace('\\', '/');
        }

        /// <summary>Runs a query and returns its rows.</summary>
        public DataTable ExecSql(string sql)
        {
            return ExecSql(sql, false);
        }

        /// <summary>Runs a query and returns its rows; withKey also loads the table's primary key.</summary>
        public DataTable ExecSql(string sql, bool withKey)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection con = new SqliteConnection(_conStr))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, con))
            {
                if (withKey)
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>Runs a statement with its values as parameters and returns the rows it gives.</summary>
        public DataTable ExecSql(string sql, Dictionary<string, object> pars)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection con = new SqliteConnection(_conStr))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, con))
            {
                foreach (KeyValuePair<string, object> p in pars)
                    da.SelectCommand.Parameters.AddWithValue(p.Key, p.Value);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>Runs each query on one connection; the DataSet holds one table per query, in order.</summary>
        public DataSet ExecSqlList(List<string> sqlList)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection con = new SqliteConnection(_conStr))
            {
                con.Open();
                foreach (string sql in sqlList)
                {
                    DataTable dt = new DataTable();
                    using (SqliteDataAdapter da = new SqliteDataAdapter(sql, con))
                    {
                        da.Fill(dt);
                    }
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        /// <summary>Runs the statements in one transaction and returns the rows they changed.</summary>
        public int NoExecSqlList(List<string> sqlList)
        {
            int n = 0;
            using (SqliteConnection con = new SqliteConnection(_conStr))
            {
                con.Open();
                using (SqliteTransaction tr = con.BeginTransaction())
                {
                    foreach (string sql in sqlList)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(sql, con, tr))
                        {
                            n += cmd.ExecuteNonQuery();
                        }
                    }
                    tr.Commit();
                }
            }
            return n;
        }
    }
}
