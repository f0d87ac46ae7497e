namespace MpEventReceiver.ExternalFolder.SerialComponent {
    /// <summary>
    /// The serial settings from the player. 0 or empty means "not given". Parity, stop bits and
    /// flow control are spelt as the form's radio buttons spell them.
    /// </summary>
    public class SerialProperty {
        public int SerialPortNo { get; set; }
        public int SerialBaudRate { get; set; }
        public int SerialDataBits { get; set; }
        public string SerialParity { get; set; }
        public double SerialStopBits { get; set; }
        public string SerialProtocol { get; set; }
        public string SerialFlowControl { get; set; }
    }
}
