namespace TELVEVIO.LC.Enums
{
    /// <summary>
    /// The number of operating modes of the light curtain.
    /// </summary>
    public enum OperationModesNumber
    {
        OneMode,
        TwoMode,
        ThreeMode,
        FourMode
    }
}
