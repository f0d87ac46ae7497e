using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MpEventReceiver.ExternalFolder.UDP {
    /// <summary>
    /// Receives datagrams on the UDP port on a thread of its own and hands on each one as
    /// "EXT_EVT_NETWORK,text".
    /// </summary>
    public class UdpReceiver {
        private readonly Action<string> dataReceived;
        private readonly Action<string> error;
        private UdpClient udpClient;
        private Thread receiveThread;
        private volatile bool stopping;

        public UdpReceiver(Action<string> _dataReceived, Action<string> _error) {
            dataReceived = _dataReceived;
            error = _error;
        }

        /// <summary>Binds the port and starts receiving. A failure is reported, not thrown.</summary>
        public void Open(UdpProperty _property) {
            try {
                udpClient = new UdpClient(_property.UdpPortNo);
            } catch (Exception ex) {
                error("UDP port " + _property.UdpPortNo + ": " + ex.Message);
                return;
            }

            stopping = false;
            receiveThread = new Thread(Receive);
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        /// <summary>Closes the port, which wakes the receive thread; does nothing when it is not open.</summary>
        public void Stop() {
            stopping = true;
            if (null != udpClient) {
                udpClient.Close();
                udpClient = null;
            }
            if (null != receiveThread) {
                receiveThread.Join(1000);
                receiveThread = null;
            }
        }

        private void Receive() {
            UdpClient client = udpClient;
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (true) {
                try {
                    byte[] datagram = client.Receive(ref remote);
                    dataReceived("EXT_EVT_NETWORK," + Encoding.UTF8.GetString(datagram));
                } catch (Exception ex) {
                    if (false == stopping) {
                        error("UDP: " + ex.Message);
                    }
                    return;
                }
            }
        }
    }
}
