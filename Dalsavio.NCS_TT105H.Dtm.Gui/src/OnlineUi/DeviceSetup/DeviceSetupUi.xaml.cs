using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        /// <summary>
        /// Fields named in the XAML stay null until InitializeComponent has run.
        /// </summary>
        public DeviceSetupUi()
        {
            InitializeComponent();
        }
    }
}
