/*
 * WPF user control whose content and layout are defined entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    ///     Interaction logic for DeviceSetupUi.xaml
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            InitializeComponent();
        }
    }
}
