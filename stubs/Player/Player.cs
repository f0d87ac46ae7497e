/*
 * Player stand-in (stubs/): not the media player, only a plain window titled "MpPlayer" that talks
 * to MpEventReceiver through the same window messages, so that the receiver's jobs can run here.
 *
 * - At its start, when a receiver window ("MpEventReceiver") is there, it posts it WM_USER+2, so
 *   that the receiver announces itself again.
 * - On WM_USER+1 (the receiver is ready) it sends the receiver, in a WM_COPYDATA, the settings XML
 *   read from the file named on its command line. The receiver announces itself before its window
 *   exists, so the window is looked for every 100 ms for up to 5 s.
 * - It prints a line to its output for each event (WM_COPYDATA) and each heartbeat (WM_USER+3).
 *
 * Usage: mono Player.exe SETTINGS.xml (with libuser32.so from stubs/user32.c on LD_LIBRARY_PATH).
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PlayerStandIn {
    public class PlayerForm : Form {
        private const int WM_COPYDATA = 0x004A;
        private const int WM_RECEIVER_READY = 0x0400 + 1;
        private const int WM_ANNOUNCE_AGAIN = 0x0400 + 2;
        private const int WM_HEARTBEAT = 0x0400 + 3;
        private const string ReceiverTitle = "MpEventReceiver";

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        private readonly string settingsPath;
        private readonly TextWriter output;
        private readonly Timer findReceiverTimer = new Timer();
        private int findTries;

        public PlayerForm(string _settingsPath, TextWriter _output) {
            settingsPath = _settingsPath;
            output = _output;
            Text = "MpPlayer";
            findReceiverTimer.Interval = 100;
            findReceiverTimer.Tick += (sender, e) => SendSettings();
        }

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            Print("player ready");
            IntPtr receiver = FindWindow(null, ReceiverTitle);
            if (IntPtr.Zero != receiver) {
                PostMessage(receiver, WM_ANNOUNCE_AGAIN, IntPtr.Zero, IntPtr.Zero);
                Print("asked the running receiver to announce itself");
            }
        }

        protected override void WndProc(ref Message m) {
            switch (m.Msg) {
                case WM_RECEIVER_READY:
                    Print("receiver ready");
                    findTries = 0;
                    findReceiverTimer.Start();
                    break;
                case WM_HEARTBEAT:
                    Print("heartbeat");
                    break;
                case WM_COPYDATA:
                    var data = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                    Print("event: " + Marshal.PtrToStringUni(data.lpData, data.cbData / 2).TrimEnd('\0'));
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void SendSettings() {
            IntPtr receiver = FindWindow(null, ReceiverTitle);
            if (IntPtr.Zero == receiver) {
                if (50 <= ++findTries) {
                    findReceiverTimer.Stop();
                    Print("receiver window not found");
                }
                return;
            }
            findReceiverTimer.Stop();

            string settings = File.ReadAllText(settingsPath);
            var data = new COPYDATASTRUCT();
            data.cbData = (settings.Length + 1) * 2;
            data.lpData = Marshal.StringToHGlobalUni(settings);
            SendMessage(receiver, WM_COPYDATA, Handle, ref data);
            Marshal.FreeHGlobal(data.lpData);
            Print("sent settings from " + settingsPath);
        }

        private void Print(string _line) {
            output.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + _line);
            output.Flush();
        }

        [STAThread]
        public static void Main(string[] args) {
            if (1 != args.Length) {
                Console.Error.WriteLine("usage: mono Player.exe SETTINGS.xml");
                return;
            }
            Application.Run(new PlayerForm(args[0], Console.Out));
        }
    }
}
