namespace MpEventReceiver.ExternalFolder.UDP {
    /// <summary>The UDP settings from the player; a port of 0 means "not given".</summary>
    public class UdpProperty {
        public int UdpPortNo { get; set; }
    }
}
