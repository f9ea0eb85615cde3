/*
 * WPF code-behind for a device setup user control; all of its content and layout come from its
 * XAML markup.
 */
using System.Windows.Controls;
using Dalsavio.G0310.Dtm.Gui.Shared;
using Dalsavio.G0310.Dtm.Shared.RefSensor;
using SydaRio.dtmMANAGER3Library.Globalization;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup
{
    /// <summary>
    /// DeviceSetupUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceSetupUi : UserControl
    {
        public DeviceSetupUi()
        {
            // Builds the control's element tree from the compiled XAML; nothing else is set up
            // here.
            InitializeComponent();
        }
    }
}
