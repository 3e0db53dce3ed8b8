namespace AppHelper
{
    /// <summary>Kinds of database the program can open.</summary>
    public enum DataBaseUseType
    {
        /// <summary>A database file beside the program.</summary>
        ACCESS
    }

    /// <summary>Builds connection strings.</summary>
    public static class DbOpt
    {
        /// <summary>
        /// Connection string for the given database. A file database (ACCESS) uses only the file
        /// path; it must exist.
        /// </summary>
        public static string GetDBTypeString(string server, string dbName, string user, string pw, DataBaseUseType type)
        {
            return "Data Source=" + dbName + ";FailIfMissing=True";
        }
    }
}
