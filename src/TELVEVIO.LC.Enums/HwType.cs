namespace TELVEVIO.LC.Enums
{
    /// <summary>
    /// The hardware type of the light curtain.
    /// </summary>
    public enum HwType
    {
        Standard,
        Safing
    }
}
