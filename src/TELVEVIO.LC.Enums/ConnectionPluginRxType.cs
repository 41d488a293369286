namespace TELVEVIO.LC.Enums
{
    /// <summary>
    /// The connection plug-in of the receiver (Rx).
    /// </summary>
    public enum ConnectionPluginRxType
    {
        AaContactor,
        Standard
    }
}
