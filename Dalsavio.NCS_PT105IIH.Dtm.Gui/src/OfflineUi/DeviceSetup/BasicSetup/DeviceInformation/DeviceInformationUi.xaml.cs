/*
 * WPF user control code-behind whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    ///     Interaction logic for DeviceInformationUi.xaml
    /// </summary>
    public partial class DeviceInformationUi : UserControl
    {
        public DeviceInformationUi()
        {
            // Builds the XAML-defined element tree; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
