using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MpEventReceiver.Communication {
    /// <summary>
    /// Win32 window messages with the player, whose window is titled "MpPlayer". Nothing is sent
    /// when no such window is found. The messages are listed in the README.
    /// </summary>
    public class IpcCommunication {
        private const string PlayerWindowTitle = "MpPlayer";
        private const int WM_COPYDATA = 0x004A;
        /// <summary>Posted to the player: the receiver is ready for its settings.</summary>
        private const int WM_RECEIVER_READY = 0x0400 + 1;
        /// <summary>Posted to the player every 10 s.</summary>
        private const int WM_HEARTBEAT = 0x0400 + 3;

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

        public void PostMsg() {
            PostToPlayer(WM_RECEIVER_READY);
        }

        public void PostMsgHeartBeatToPlayer() {
            PostToPlayer(WM_HEARTBEAT);
        }

        /// <summary>The text of a WM_COPYDATA: UTF-16, cbData bytes, any trailing NUL dropped.</summary>
        public string ReceiveMsg(Message m) {
            var data = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
            return Marshal.PtrToStringUni(data.lpData, data.cbData / 2).TrimEnd('\0');
        }

        /// <summary>Sends "name,data" to the player in a WM_COPYDATA.</summary>
        public void SendMsg(string _name, string _data) {
            IntPtr player = FindWindow(null, PlayerWindowTitle);
            if (IntPtr.Zero == player) {
                return;
            }

            string text = _name + "," + _data;
            var copyData = new COPYDATASTRUCT();
            copyData.cbData = (text.Length + 1) * 2;
            copyData.lpData = Marshal.StringToHGlobalUni(text);
            try {
                SendMessage(player, WM_COPYDATA, IntPtr.Zero, ref copyData);
            } finally {
                Marshal.FreeHGlobal(copyData.lpData);
            }
        }

        private void PostToPlayer(int _msg) {
            IntPtr player = FindWindow(null, PlayerWindowTitle);
            if (IntPtr.Zero != player) {
                PostMessage(player, _msg, IntPtr.Zero, IntPtr.Zero);
            }
        }
    }
}
