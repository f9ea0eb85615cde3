using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    /// <summary>
    /// The user control displayed within the DTM's user interface which provides information on the status of the device. 
    /// </summary>
    public partial class DeviceStatusUi : UserControl
    {
        /// <summary>
        /// Instantiates the user control displayed within the DTM's user interface which provides information on the status of the device. 
        /// </summary>
        public DeviceStatusUi()
        {
            // Loads the layout from the XAML file; its x:Class must name this exact namespace and
            // class, or the two halves do not join.
            this.InitializeComponent();
        }
    }
}
