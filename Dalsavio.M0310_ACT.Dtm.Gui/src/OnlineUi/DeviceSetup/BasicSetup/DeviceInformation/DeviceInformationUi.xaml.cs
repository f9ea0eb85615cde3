/*
 * Code-behind for a XAML view whose constructor builds its content from markup.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    public partial class DeviceInformationUi
    {
        public DeviceInformationUi()
        {
            InitializeComponent();
        }
    }
}
