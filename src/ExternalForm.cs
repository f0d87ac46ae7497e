/*
 * Receives serial and UDP settings as an XML string in WM_COPYDATA, passes them to ExternalManager
 * to restart listening, and mirrors them in the form's disabled radio buttons and labels.
 * ExternalManager reports data as "name,payload" strings. Serial payloads are gathered and sent as
 * one piece 50 ms after the last one arrives, while network payloads are sent at once; both go out
 * through IpcCommunication.SendMsg on the UI thread. sendExternalName and sendData are written by
 * DataReceivedEvent and cleared by the UI-thread send. A second timer posts a heartbeat every 10
 * seconds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

using System.Diagnostics;
using System.Xml.Linq;

using MpEventReceiver.Communication;
using MpEventReceiver.Util;
using MpEventReceiver.ExternalFolder.SerialComponent;
using MpEventReceiver.ExternalFolder.UDP;

namespace MpEventReceiver {
    public partial class ExternalForm : Form {

        private const int WM_COPYDATA = 0x004A;
        private const int WM_USER = 0x0400;

        /// <summary>
        /// Raises DataReceivedEvent and ErrorEvent, which are handled below.
        /// </summary>
        private ExternalManager externalManager;
        private IpcCommunication ipcCommunication;

        /// <summary>
        /// Name of the last event source, taken from the text before the first comma of the
        /// received data.
        /// </summary>
        private string sendExternalName;
        /// <summary>
        /// Payload waiting to be sent; serial pieces are appended here until the 50 ms timer fires,
        /// and the send clears it.
        /// </summary>
        private string sendData;
        /// <summary>
        /// Not started here; DataReceivedEvent starts it on each serial piece.
        /// </summary>
        private System.Timers.Timer sendDataTimer;
        private System.Timers.Timer heartBeatTimer;

        public ExternalForm() {
            UserLog.GetInstance().InfLog("==============MpEventReceiver Init(+)==============");
            
            InitializeComponent();
            // Under Mono, changing ShowInTaskbar once the window exists makes a new window and runs
            // Load again, so it is set before the window exists.
            ShowInTaskbar = Program.showWindowArg.Equals("show");
                       
            externalManager = new ExternalManager();
            externalManager.DataReceivedEvent += new ExternalManager.DataReceivedEventHandler(DataReceivedEvent);
            externalManager.ErrorEvent += new ExternalManager.ErrorMessageEventHandler(ErrorMessageEvent);

            ipcCommunication = new IpcCommunication();
            // The same call is made again whenever WM_USER + 2 arrives in WndProc.
            ipcCommunication.PostMsg();

            sendDataTimer = new System.Timers.Timer();
            sendDataTimer.Interval = 50;
            sendDataTimer.Elapsed += new ElapsedEventHandler(SendTimerTick);

            heartBeatTimer = new System.Timers.Timer();
            heartBeatTimer.Interval = 10000;
            heartBeatTimer.Elapsed += new ElapsedEventHandler(heartBeatTimerTick);
            // Only this timer starts at construction, and it keeps repeating every 10 seconds.
            heartBeatTimer.Start();
            
            UserLog.GetInstance().InfLog("==============MpEventReceiver Init(-)==============");
        }

        protected override void WndProc(ref Message m) {
            switch (m.Msg) {
                case WM_COPYDATA:
                    // The decoded string is expected to be the XML read by
                    // SetXmlParseReceivedData.
                    string _receiveData = ipcCommunication.ReceiveMsg(m);

                    SetExternalConfig(_receiveData);
                    break;
                    
                case WM_USER + 2:
                    ipcCommunication.PostMsg();
                    break;

               default:
                    base.WndProc(ref m);
                    break;
            }
        }


        /// <summary>
        /// Runs on the UI thread from WndProc, so SetExternalForm can touch the controls directly.
        /// </summary>
        private void SetExternalConfig(string _receiveData) {
            var s = new SerialProperty();
            var u = new UdpProperty();

            SetXmlParseReceivedData(u, s, _receiveData);

            // The new values are set first, then the manager is stopped and started again with
            // them.
            externalManager.SetConfig(u, s);
            externalManager.Stop();
            externalManager.Listen();

            SetExternalForm(u, s);
        }

        /// <summary>
        /// Fills the two property objects in place. On a missing block or an exception, the fields
        /// that were not yet read keep the values the objects started with.
        /// </summary>
        private void SetXmlParseReceivedData(UdpProperty u, SerialProperty s, string _receiveData) {
            try {
                XElement root = XElement.Parse(_receiveData);
                if (null == root) {
                    return;
                }

                XElement serialPortConfiguration = root.Element("SerialPortConfiguration");
                if (null == serialPortConfiguration) {
                    // Returning here also skips UDPConfiguration, so the UDP port is not read when
                    // the serial block is missing.
                    return;
                }

                s.SerialPortNo = XmlUtil.GetElementInt(serialPortConfiguration, "port");
                s.SerialBaudRate = XmlUtil.GetElementInt(serialPortConfiguration, "baudRate");
                s.SerialDataBits = XmlUtil.GetElementInt(serialPortConfiguration, "dataBits");
                s.SerialParity = XmlUtil.GetElementString(serialPortConfiguration, "parity");
                s.SerialStopBits = XmlUtil.GetElementDouble(serialPortConfiguration, "stopBits");
                s.SerialProtocol = XmlUtil.GetElementString(serialPortConfiguration, "protocol");
                s.SerialFlowControl = XmlUtil.GetElementString(serialPortConfiguration, "flowControl");


                XElement udpConfiguration = root.Element("UDPConfiguration");
                if (null == udpConfiguration) {
                    return;
                }
                u.UdpPortNo = XmlUtil.GetElementInt(udpConfiguration, "udpReceiverPort");

            } catch(Exception ex) {
                // Parse errors are reported in the error box and log, and SetExternalConfig still
                // goes on with whatever was filled in.
                ErrorMessageEvent(ex.ToString());
            }
        }


        /// <summary>
        /// Elapsed runs on a thread-pool thread. Stopping makes the timer fire once per burst, since
        /// it would otherwise repeat every 50 ms; it stops before the send, so a piece that restarts
        /// the timer during the send keeps that restart and is sent 50 ms later.
        /// </summary>
        private void SendTimerTick(object sender, EventArgs e) {
            sendDataTimer.Stop();
            SendMessage();
        }

        private void SendMessage() {
            // The emptiness check runs on the caller's thread, and the send itself is queued to
            // the UI thread.
            if(false ==string.IsNullOrEmpty(sendData)) { 
                Action act = () => {
                    textBox_DataReceived.AppendText(sendExternalName + ": " + sendData + "\n");
                    UserLog.GetInstance().DebugLog(sendExternalName + ": " + sendData);

                    ipcCommunication.SendMsg(sendExternalName, sendData);
                    // Clearing happens after the send, on the UI thread, so pieces appended before
                    // this point go out in this send.
                    sendData = string.Empty;
                };
                this.BeginInvoke(act);
            }
        }



        private void DataReceivedEvent(string data) {
            // Only the first two fields are used. For example, "EXT_EVT_SERIAL,AB,C" gives name
            // "EXT_EVT_SERIAL" and payload "AB".
            string[] dataArry = data.Split(',');
            sendExternalName = dataArry[0];
           
            // Stop then Start restarts the 50 ms countdown. For example, "12" and then "34"
            // arriving 30 ms apart are sent together as "1234", 50 ms after "34".
            if(sendExternalName == "EXT_EVT_SERIAL") {
                sendDataTimer.Stop();
                sendDataTimer.Start();

                sendData += dataArry[1];
            } else if(sendExternalName == "EXT_EVT_NETWORK") {
                // A network payload replaces any pending text and is sent immediately. Any other
                // name only updates sendExternalName.
                sendData = dataArry[1];

                SendMessage();
            }
        }

        private void ErrorMessageEvent(string errorMsg) {
            // Listener threads report errors too, so the text box is set on the UI thread.
            BeginInvoke(new Action(() => textBox_ErrorMsg.Text = errorMsg));
            UserLog.GetInstance().ErrorLog(errorMsg);
        }

        private void heartBeatTimerTick(object sender, ElapsedEventArgs e) {
            // Elapsed runs on a thread-pool thread every 10 seconds for the life of the form.
            ipcCommunication.PostMsgHeartBeatToPlayer();
        }

       
        
        /// <summary>
        /// The same rule applies to each group. A value of 0 or an empty string breaks before any
        /// button changes, leaving the group as it was. Otherwise every button is unchecked and
        /// disabled, and only the one whose Text matches exactly is checked and enabled, so a value
        /// with no matching button leaves all of them off.
        /// </summary>
        private void SetExternalForm(UdpProperty u, SerialProperty s) {
            foreach (RadioButton item in groupBox_PortNum.Controls.OfType<RadioButton>()) {
                if(s.SerialPortNo == 0) { // if there is no argument about serial port
                    break;
                }
                
                item.Checked = false;
                item.Enabled = false;

                // For example, port 3 matches the button with the text "COM3".
                if (item.Text == "COM" + s.SerialPortNo) {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }

            foreach (RadioButton item in groupBox_DataBits.Controls.OfType<RadioButton>()) {
                if (s.SerialDataBits == 0) { // if there is no argument about serial port
                    break;
                }

                item.Checked = false;
                item.Enabled = false;

                // For example, 8 becomes "8 bits".
                if (item.Text == s.SerialDataBits.ToString() + " bits") {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }

            foreach (RadioButton item in groupBox_StopBits.Controls.OfType<RadioButton>()) {
                if (s.SerialStopBits == 0) { // if there is no argument about serial port
                    break;
                }

                item.Checked = false;
                item.Enabled = false;

                // double.ToString uses the current culture, so 1.5 matches the "1.5" button only
                // where the decimal separator is a point.
                if (item.Text == s.SerialStopBits.ToString()) {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }

            foreach (RadioButton item in groupBox_Parity.Controls.OfType<RadioButton>()) {
                if (string.IsNullOrEmpty(s.SerialParity)) { // if there is no argument about serial port
                    break;
                }

                item.Checked = false;
                item.Enabled = false;

                // The comparison is case-sensitive. For example, "Even" matches but "even" does
                // not.
                if (item.Text == s.SerialParity) {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }

            foreach (RadioButton item in groupBox_SerialProtocol.Controls.OfType<RadioButton>()) {
                if (string.IsNullOrEmpty(s.SerialProtocol)) { // if there is no argument about serial port
                    break;
                }

                item.Checked = false;
                item.Enabled = false;

                if (item.Text == s.SerialProtocol) {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }
            
            foreach (RadioButton item in groupBox_FlowControl.Controls.OfType<RadioButton>()) {
                if (string.IsNullOrEmpty(s.SerialFlowControl)) { // if there is no argument about serial port
                    break;
                }

                item.Checked = false;
                item.Enabled = false;

                // The flow-control text must match the button text exactly, such as "Xon / Xoff"
                // with its spaces.
                if (item.Text == s.SerialFlowControl) {
                    item.Checked = true;
                    item.Enabled = true;
                }
            }
            // The baud rate and UDP port are written even when zero, with no matching control.
            label_BaudRateValue.Text = s.SerialBaudRate.ToString();
            label_UdpPortNo.Text = u.UdpPortNo.ToString();
        }
        
        private void ExternalForm_Load(object sender, EventArgs e) {
            // Any other argument value hides the window. It still receives WM_COPYDATA because the
            // handle exists.
            if (Program.showWindowArg.Equals("show")) {
                Visible = true;
                ShowInTaskbar = true;

            } else {
                // Under Mono, Visible = false inside Load leaves the window shown; hiding it once
                // Load is over does unmap it, and messages still arrive.
                BeginInvoke(new Action(() => Visible = false));
                ShowInTaskbar = false;
            }
        }


        private void ExternalForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Stops the manager's listening when the window closes.
            externalManager.Stop();
        }
    }
}
