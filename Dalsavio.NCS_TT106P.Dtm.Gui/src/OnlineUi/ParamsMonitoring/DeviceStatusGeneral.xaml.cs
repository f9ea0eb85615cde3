/*
 * A WPF user control declared in XAML; its constructor loads that markup and does nothing else.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Interaction logic for DeviceStatusGeneral.xaml
    /// </summary>
    public partial class DeviceStatusGeneral : UserControl
    {
        public DeviceStatusGeneral()
        {
            // Loads the XAML, so the named elements in the markup exist only once this call
            // returns.
            InitializeComponent();
        }
    }
}
