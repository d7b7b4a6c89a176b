using System;
using System.Windows.Forms;

namespace NavigationBar
{
    static class Program
    {
        /// <summary>
        /// The main entry point. The analysis software starts the bar with the UID of its agrcp
        /// process as the first argument.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int uid))
            {
                Console.Error.WriteLine("usage: NavigationBar.exe <agrcp UID>");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NavigationBar(uid));
            return 0;
        }
    }
}
