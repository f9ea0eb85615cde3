/*
 * Code-behind for the test device view; its constructor only loads the XAML layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice
{
    public partial class TestDeviceUi 
    {
        public TestDeviceUi()
        {
            this.InitializeComponent();
        }
    }
}
