/*
 * A WPF user control whose visual content comes from its XAML; constructing it only loads that
 * markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Interaction logic for DeviceStatusDeviceStatus.xaml
    /// </summary>
    public partial class DeviceStatusDeviceStatus : UserControl
    {
        public DeviceStatusDeviceStatus()
        {
            // Creates the controls declared in XAML, so no named element is usable before this
            // call.
            InitializeComponent();
        }
    }
}
