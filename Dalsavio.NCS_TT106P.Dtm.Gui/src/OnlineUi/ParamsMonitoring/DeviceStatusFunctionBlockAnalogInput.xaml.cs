/*
 * A WPF user control whose layout and content are declared in its XAML; the code-behind's only
 * work is loading that markup when an instance is created.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Interaction logic for DeviceStatusFunctionBlockAnalogInput.xaml
    /// </summary>
    public partial class DeviceStatusFunctionBlockAnalogInput : UserControl
    {
        public DeviceStatusFunctionBlockAnalogInput()
        {
            // Builds the element tree from the XAML; named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
