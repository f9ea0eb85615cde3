using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Loads the page's XAML; its named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
