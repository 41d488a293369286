namespace TELVEVIO.LC.DeviceConfigPages
{
    /// <summary>
    /// The view model of the Hardware Setup page, as the other pages' view models get it.
    /// </summary>
    public interface IHwSetupVM
    {
    }
}
