using System;
using System.Windows.Forms;

namespace spiderWEB7
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The command-line arguments are the files to
        /// open (.sWEB or .url).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
