using System;
using System.Windows.Forms;

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// Starts the client; an optional first argument is the product id FrmMain starts with.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new FrmMain(args[0]) : new FrmMain());
        }
    }
}
