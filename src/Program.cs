using System;
using System.Windows.Forms;

namespace MpEventReceiver {
    public static class Program {
        /// <summary>
        /// The first command-line argument: "show" shows the form, anything else (or nothing)
        /// keeps it hidden. Empty when there is no argument.
        /// </summary>
        public static string showWindowArg = string.Empty;

        [STAThread]
        static void Main(string[] args) {
            if (0 < args.Length) {
                showWindowArg = args[0];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ExternalForm());
        }
    }
}
