using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// The user control displayed within the DTM's user interface which provides information on the device. 
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        /// <summary>
        /// Instantiates the user control displayed within the DTM's user interface which provides information on the device. 
        /// </summary>
        public DeviceInformationUi()
        {
            // Runs the setup generated from the XAML; code that touches named elements belongs
            // after this line, never before.
            this.InitializeComponent();
        }
    }
}
