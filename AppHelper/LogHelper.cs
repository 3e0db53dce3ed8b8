using System;
using System.IO;

namespace AppHelper
{
    /// <summary>Appends errors to error.log beside the program.</summary>
    public static class LogHelper
    {
        public static void WriteLog(string info, Exception ex)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + info + Environment.NewLine + ex + Environment.NewLine);
        }
    }
}
