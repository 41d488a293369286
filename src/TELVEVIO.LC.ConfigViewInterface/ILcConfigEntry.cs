namespace TELVEVIO.LC.ConfigViewInterface
{
    /// <summary>
    /// An entry of the configuration tree.
    /// </summary>
    public interface ILcConfigEntry
    {
    }
}
