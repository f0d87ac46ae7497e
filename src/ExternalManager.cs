using MpEventReceiver.ExternalFolder.SerialComponent;
using MpEventReceiver.ExternalFolder.UDP;

namespace MpEventReceiver {
    /// <summary>
    /// Keeps the serial and UDP settings and runs a listener for each. Events come from the
    /// listeners' own threads.
    /// </summary>
    public class ExternalManager {
        public delegate void DataReceivedEventHandler(string data);
        public delegate void ErrorMessageEventHandler(string errorMsg);

        public event DataReceivedEventHandler DataReceivedEvent;
        public event ErrorMessageEventHandler ErrorEvent;

        private UdpProperty udpProperty = new UdpProperty();
        private SerialProperty serialProperty = new SerialProperty();
        private readonly SerialReceiver serialReceiver;
        private readonly UdpReceiver udpReceiver;

        public ExternalManager() {
            serialReceiver = new SerialReceiver(OnDataReceived, OnError);
            udpReceiver = new UdpReceiver(OnDataReceived, OnError);
        }

        public void SetConfig(UdpProperty _udpProperty, SerialProperty _serialProperty) {
            udpProperty = _udpProperty;
            serialProperty = _serialProperty;
        }

        /// <summary>Opens the serial port and the UDP port that the stored settings give (non-zero).</summary>
        public void Listen() {
            if (0 != serialProperty.SerialPortNo) {
                serialReceiver.Open(serialProperty);
            }
            if (0 != udpProperty.UdpPortNo) {
                udpReceiver.Open(udpProperty);
            }
        }

        /// <summary>Closes both listeners and frees their ports.</summary>
        public void Stop() {
            serialReceiver.Stop();
            udpReceiver.Stop();
        }

        private void OnDataReceived(string _data) {
            DataReceivedEventHandler handler = DataReceivedEvent;
            if (null != handler) {
                handler(_data);
            }
        }

        private void OnError(string _errorMsg) {
            ErrorMessageEventHandler handler = ErrorEvent;
            if (null != handler) {
                handler(_errorMsg);
            }
        }
    }
}
