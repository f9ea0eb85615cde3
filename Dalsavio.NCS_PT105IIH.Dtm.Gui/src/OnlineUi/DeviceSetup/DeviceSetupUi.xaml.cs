/*
 * Code-behind for a WPF user control that adds no logic beyond its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            InitializeComponent();

        }
    }
}
