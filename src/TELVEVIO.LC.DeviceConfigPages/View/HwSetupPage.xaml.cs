namespace TELVEVIO.LC.DeviceConfigPages.View
{
    /// <summary>
    /// The Hardware Setup page: the hardware that the configuration tree shows pages for.
    /// </summary>
    public partial class HwSetupPage : ConfigPage
    {
        /// <summary>
        /// Creates the page.
        /// </summary>
        public HwSetupPage()
        {
            InitializeComponent();
        }
    }
}
