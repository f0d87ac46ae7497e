/*
 * Runs the receiver and player forms on the test thread without Application.Run, so every wait
 * goes through Pump, which lets their window messages and timers be handled. The constructor
 * starts the pty pair, each test starts the two forms in the order it needs, and Dispose closes
 * them before ending the pair. Parallel runs are off because every test shares COM7, the UDP port,
 * the log and the static Program.showWindowArg.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using PlayerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MpEventReceiver.Tests {
    /// <summary>
    /// The receiver form as Program starts it, beside the player stand-in's window, in this process
    /// on one X display; a socat pty pair linked as COM7 is the serial line.
    /// </summary>
    public class ReceiverTests : IDisposable {
        /// <summary>
        /// The receiver gets this port through Settings, and SendUdp sends to it. The final port
        /// check looks for it in /proc/net/udp as four hex digits: 47611 gives ":B9FB ".
        /// </summary>
        private const int UdpPort = 47611;
        private readonly StringWriter playerOutput = new StringWriter();
        private readonly Process serialLine;
        private PlayerForm player;
        private ExternalForm receiver;

        public ReceiverTests() {
            // File.Delete does not throw when COM7 is absent. When a COM7 file is present, it is
            // removed before a new link is made.
            File.Delete("COM7");
            // Bytes written to one linked end come out of the other. raw and echo=0 pass them on
            // unchanged and send nothing back.
            serialLine = Process.Start("socat", "pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=COM7.device");
            // The result is not asserted, so a slow start shows up only later, when the port fails
            // to open.
            Pump(() => File.Exists("COM7.device"));
        }

        public void Dispose() {
            if (null != receiver) {
                receiver.Close();
                receiver.Dispose();
            }
            if (null != player) {
                player.Dispose();
            }
            // The condition is never true, so this runs the message loop for the full 200 ms,
            // letting the closing forms finish before the pty pair is ended.
            Pump(() => false, 200);
            if (false == serialLine.HasExited) {
                serialLine.Kill();
            }
        }

        private static string Settings(int _serialPort, int _udpPort) {
            return "<Configuration><SerialPortConfiguration><port>" + _serialPort + "</port><baudRate>19200</baudRate>"
                + "<dataBits>7</dataBits><parity>Even</parity><stopBits>1.5</stopBits><protocol>HEX</protocol>"
                + "<flowControl>Xon / Xoff</flowControl></SerialPortConfiguration>"
                + "<UDPConfiguration><udpReceiverPort>" + _udpPort + "</udpReceiverPort></UDPConfiguration></Configuration>";
        }

        /// <summary>
        /// Calls DoEvents every 10 ms until the condition holds or the time runs out, then checks
        /// the condition once more and returns it for callers to assert on. Without DoEvents,
        /// neither form would handle any message or timer tick.
        /// </summary>
        private static bool Pump(Func<bool> _done, int _milliseconds = 5000) {
            var watch = Stopwatch.StartNew();
            while (false == _done() && watch.ElapsedMilliseconds < _milliseconds) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return _done();
        }

        private void StartPlayer(string _settings) {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, _settings);
            player = new PlayerForm(path, playerOutput);
            player.Show();
            // The player prints this in OnShown, so its window exists before the test goes on.
            Assert.True(Pump(() => playerOutput.ToString().Contains("player ready")));
        }

        private void StartReceiver(string _showWindowArg) {
            Program.showWindowArg = _showWindowArg;
            receiver = new ExternalForm();
            receiver.Show();
        }

        private string Shown(string _name) {
            return receiver.Controls.Find(_name, true)[0].Text;
        }

        private bool Checked(string _name) {
            return ((RadioButton)receiver.Controls.Find(_name, true)[0]).Checked;
        }

        /// <summary>What the device sends: bytes written into the serial line's other end.</summary>
        private static void WriteSerial(params byte[] _bytes) {
            using (var device = new FileStream("COM7.device", FileMode.Open, FileAccess.Write)) {
                device.Write(_bytes, 0, _bytes.Length);
            }
        }

        private static string Shell(string _command) {
            var start = new ProcessStartInfo("sh", "-c \"" + _command + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start)) {
                return process.StandardOutput.ReadToEnd();
            }
        }

        private static void SendUdp(string _text) {
            using (var client = new UdpClient()) {
                byte[] datagram = Encoding.UTF8.GetBytes(_text);
                client.Send(datagram, datagram.Length, "127.0.0.1", UdpPort);
            }
        }

        [Fact]
        public void SettingsFromThePlayerAreShownAndNetworkEventsPassedOn() {
            StartPlayer(Settings(7, UdpPort));
            StartReceiver("show");

            // The UDP port label shows that the settings arrived. Then each serial value in
            // Settings, port 7, 7 bits, Even, 1.5, HEX and Xon / Xoff, should have selected its
            // own radio button.
            Assert.True(Pump(() => Shown("label_UdpPortNo") == UdpPort.ToString()));
            Assert.True(receiver.Visible);
            Assert.Equal("19200", Shown("label_BaudRateValue"));
            Assert.True(Checked("radioButton_Com7") && Checked("radioButton_7Bits") && Checked("rB_Even"));
            Assert.True(Checked("rB_15StopBits") && Checked("radioButton_HEX") && Checked("radioButton_XonXoff"));
            Assert.False(Checked("radioButton_Com1") || Checked("rB_None"));

            SendUdp("hello");
            Assert.True(Pump(() => playerOutput.ToString().Contains("event: EXT_EVT_NETWORK,hello")));
            // The player prints the comma form it received, while the text box is expected to show
            // a colon form ending in \n.
            Assert.Contains("EXT_EVT_NETWORK: hello\n", Shown("textBox_DataReceived"));
        }

        [Fact]
        public void HiddenReceiverStartedBeforeThePlayerGetsItsSettings() {
            // The receiver starts first, hidden by an empty argument. The player then finds its
            // window in OnShown and posts WM_USER+2, which the player's output later confirms.
            StartReceiver("");
            StartPlayer(Settings(7, UdpPort));

            Assert.True(Pump(() => Shown("label_UdpPortNo") == UdpPort.ToString()));
            Assert.Contains("asked the running receiver", playerOutput.ToString());
            Assert.False(receiver.ShowInTaskbar);
            // Lists every X window titled MpEventReceiver with its id. Each must be unmapped, so
            // the hidden form is never drawn.
            MatchCollection windows = Regex.Matches(Shell("xwininfo -root -tree"), "(0x[0-9a-f]+) \"MpEventReceiver\"");
            Assert.NotEmpty(windows);
            foreach (Match window in windows) {
                Assert.Contains("Map State: IsUnMapped", Shell("xwininfo -id " + window.Groups[1].Value));
            }
        }

        [Fact]
        public void SerialPiecesWithin50msBecomeOneEvent() {
            StartPlayer(Settings(7, UdpPort));
            StartReceiver("show");
            Assert.True(Pump(() => Shown("label_UdpPortNo") == UdpPort.ToString()));

            // The two pieces go out 20 ms apart, and the test expects both the text box and the
            // player to get them as a single event.
            WriteSerial(0x41, 0x42);
            Thread.Sleep(20);
            WriteSerial(0x43, 0x44);

            Assert.True(Pump(() => playerOutput.ToString().Contains("event: EXT_EVT_SERIAL,")));
            // Waits 300 ms more, so that a second event, if one came, is in the text box before
            // the exact comparison.
            Pump(() => false, 300);
            Assert.Equal("EXT_EVT_SERIAL: 41 42 43 44 \n", Shown("textBox_DataReceived"));
            Assert.Contains("event: EXT_EVT_SERIAL,41 42 43 44 " + Environment.NewLine, playerOutput.ToString());
        }

        [Fact]
        public void HeartbeatReachesThePlayer() {
            StartPlayer(Settings(7, UdpPort));
            StartReceiver("show");

            // 13 s leaves room over the 10 s heartbeat interval.
            Assert.True(Pump(() => playerOutput.ToString().Contains("heartbeat"), 13000));
        }

        [Fact]
        public void ErrorsAreShownAndLogged() {
            StartPlayer("<Configuration><SerialPortConfiguration>");
            StartReceiver("show");
            Assert.True(Pump(() => Shown("textBox_ErrorMsg").Contains("XmlException")));

            player.Dispose();
            // The new player makes the receiver announce itself again. COM9 has no link here, so
            // SerialReceiver.Open reports the failure as "COM9: " followed by the message.
            StartPlayer(Settings(9, UdpPort));
            Assert.True(Pump(() => Shown("textBox_ErrorMsg").StartsWith("COM9: ")));

            SendUdp("still here");
            Assert.True(Pump(() => Shown("textBox_DataReceived").Contains("EXT_EVT_NETWORK: still here")));
            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MpEventReceiver.log"));
            Assert.Contains("[ERR] COM9: ", log);
            Assert.Contains("[ERR] System.Xml.XmlException", log);
        }

        [Fact]
        public void AHungUpSerialLineIsReported() {
            StartPlayer(Settings(7, UdpPort));
            StartReceiver("show");
            Assert.True(Pump(() => Shown("label_UdpPortNo") == UdpPort.ToString()));

            // With the pty pair gone, Read on COM7 returns 0, which SerialReceiver reports with
            // this exact text.
            serialLine.Kill();
            Assert.True(Pump(() => Shown("textBox_ErrorMsg") == "COM7: The serial line was closed."));
        }

        [Fact]
        public void ClosingTheFormFreesThePorts() {
            StartPlayer(Settings(7, UdpPort));
            StartReceiver("show");
            Assert.True(Pump(() => Shown("label_UdpPortNo") == UdpPort.ToString()));

            // Lists this process's open descriptors. readlink -f gives the pts device that COM7
            // points to, which must be open now and gone after Close.
            string openFiles = "ls -l /proc/" + Process.GetCurrentProcess().Id + "/fd";
            Assert.Contains(Shell("readlink -f COM7").Trim(), Shell(openFiles));

            receiver.Close();
            Assert.DoesNotContain(Shell("readlink -f COM7").Trim(), Shell(openFiles));
            Assert.DoesNotContain(":" + UdpPort.ToString("X4") + " ", File.ReadAllText("/proc/net/udp"));
            using (var serial = new SerialPort("COM7")) {
                serial.Open();
            }
        }
    }
}
