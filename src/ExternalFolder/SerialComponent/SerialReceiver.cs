using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace MpEventReceiver.ExternalFolder.SerialComponent {
    /// <summary>
    /// Reads the serial port on a thread of its own (DataReceived never fires under Mono) and hands
    /// on each piece that arrives as "EXT_EVT_SERIAL,text".
    /// </summary>
    public class SerialReceiver {
        private readonly Action<string> dataReceived;
        private readonly Action<string> error;
        private SerialPort serialPort;
        private Thread readThread;
        private string protocol;
        private volatile bool stopping;

        public SerialReceiver(Action<string> _dataReceived, Action<string> _error) {
            dataReceived = _dataReceived;
            error = _error;
        }

        /// <summary>
        /// Opens "COM" + port with the settings that are given (the rest keep SerialPort's
        /// defaults) and starts reading. A failure is reported, not thrown.
        /// </summary>
        public void Open(SerialProperty _property) {
            serialPort = new SerialPort("COM" + _property.SerialPortNo);
            try {
                if (0 != _property.SerialBaudRate) {
                    serialPort.BaudRate = _property.SerialBaudRate;
                }
                if (0 != _property.SerialDataBits) {
                    serialPort.DataBits = _property.SerialDataBits;
                }
                if (false == string.IsNullOrEmpty(_property.SerialParity)) {
                    serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), _property.SerialParity);
                }
                if (0 != _property.SerialStopBits) {
                    serialPort.StopBits = ToStopBits(_property.SerialStopBits);
                }
                if (false == string.IsNullOrEmpty(_property.SerialFlowControl)) {
                    serialPort.Handshake = ToHandshake(_property.SerialFlowControl);
                }
                // Close does not wake a blocked Read, so Read wakes up now and then to see the stop flag.
                serialPort.ReadTimeout = 200;
                serialPort.Open();
            } catch (Exception ex) {
                error(serialPort.PortName + ": " + ex.Message);
                serialPort.Dispose();
                serialPort = null;
                return;
            }

            protocol = _property.SerialProtocol;
            stopping = false;
            readThread = new Thread(Read);
            readThread.IsBackground = true;
            readThread.Start();
        }

        /// <summary>Ends the read thread and closes the port; does nothing when it is not open.</summary>
        public void Stop() {
            stopping = true;
            if (null != readThread) {
                readThread.Join(1000);
                readThread = null;
            }
            if (null != serialPort) {
                serialPort.Close();
                serialPort = null;
            }
        }

        /// <summary>
        /// ASCII gives the bytes as text; HEX and DECIMAL give each byte followed by a space, so
        /// pieces that are joined still read right ("41 42 " + "43 " = "41 42 43 ").
        /// </summary>
        public static string ToText(byte[] _bytes, int _count, string _protocol) {
            if ("HEX" != _protocol && "DECIMAL" != _protocol) {
                return Encoding.ASCII.GetString(_bytes, 0, _count);
            }
            var text = new StringBuilder();
            for (int i = 0; i < _count; i++) {
                text.Append("HEX" == _protocol ? _bytes[i].ToString("X2") : _bytes[i].ToString()).Append(' ');
            }
            return text.ToString();
        }

        private void Read() {
            byte[] buffer = new byte[1024];
            while (false == stopping) {
                try {
                    int count = serialPort.Read(buffer, 0, buffer.Length);
                    if (0 == count) {
                        // A timeout throws, so 0 means the line has hung up.
                        throw new EndOfStreamException("The serial line was closed.");
                    }
                    dataReceived("EXT_EVT_SERIAL," + ToText(buffer, count, protocol));
                } catch (TimeoutException) {
                } catch (Exception ex) {
                    if (false == stopping) {
                        error(serialPort.PortName + ": " + ex.Message);
                    }
                    return;
                }
            }
        }

        private static StopBits ToStopBits(double _stopBits) {
            if (1 == _stopBits) {
                return StopBits.One;
            }
            if (1.5 == _stopBits) {
                return StopBits.OnePointFive;
            }
            if (2 == _stopBits) {
                return StopBits.Two;
            }
            throw new ArgumentException("Unknown stop bits: " + _stopBits);
        }

        private static Handshake ToHandshake(string _flowControl) {
            switch (_flowControl) {
                case "None": return Handshake.None;
                case "Xon / Xoff": return Handshake.XOnXOff;
                case "Hardware": return Handshake.RequestToSend;
                default: throw new ArgumentException("Unknown flow control: " + _flowControl);
            }
        }
    }
}
