/*
 * Appends time-stamped, level-tagged lines to one log file through a single shared instance. The
 * public level methods differ only in the tag they pass to Write. Write builds the whole line
 * first and appends it under one lock, so lines written from several threads come out whole and
 * never interleave.
 */
using System;
using System.IO;

namespace MpEventReceiver.Util {
    /// <summary>
    /// Appends time-stamped lines to MpEventReceiver.log beside the .exe. Safe to call from any
    /// thread.
    /// </summary>
    public class UserLog {
        private static readonly UserLog instance = new UserLog();
        private readonly object writeLock = new object();
        private readonly string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MpEventReceiver.log");

        private UserLog() {
        }

        public static UserLog GetInstance() {
            return instance;
        }

        public void InfLog(string _message) {
            Write("INF", _message);
        }

        public void DebugLog(string _message) {
            Write("DBG", _message);
        }

        public void ErrorLog(string _message) {
            Write("ERR", _message);
        }

        private void Write(string _level, string _message) {
            // An error "x" becomes the local time to the millisecond, then " [ERR] x" and the
            // platform's newline.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + _level + "] " + _message + Environment.NewLine;
            lock (writeLock) {
                // AppendAllText creates the file when it is absent and closes it after each call.
                File.AppendAllText(logPath, line);
            }
        }
    }
}
