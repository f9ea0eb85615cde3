namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0
{
    /// <summary>
    /// Page that sets up burst message 0 of the device: the burst message 2 page with this
    /// message's prefix, which the DTM's burst methods read the message number from.
    /// </summary>
    internal class BurstMessage0ViewModel : BurstMessage2.BurstMessage2ViewModel
    {
        public BurstMessage0ViewModel()
            : base("_0_")
        {
        }
    }
}
