using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Loads the paired XAML layout; run it before touching any element it declares.
            InitializeComponent();
        }
    }
}
