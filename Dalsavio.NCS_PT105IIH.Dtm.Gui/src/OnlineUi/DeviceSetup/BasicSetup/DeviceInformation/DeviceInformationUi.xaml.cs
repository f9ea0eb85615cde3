/*
 * Code-behind for a WPF user control. The constructor only loads the layout defined in its XAML
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// Interaction logic for DeviceInformationUi.xaml
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            InitializeComponent();
        }
    }
}
