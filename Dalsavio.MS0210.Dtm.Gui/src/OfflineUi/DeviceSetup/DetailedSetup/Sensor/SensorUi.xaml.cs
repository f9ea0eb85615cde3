/*
 * Code-behind for a XAML view; construction only loads the markup, and the rest of the behaviour
 * lives in the markup.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRio.Dtm.Gui.Attributes;
using SydaRio.Dtm.Gui.DeviceInformation;
using SydaRio.Dtm.Gui.DevicesetupDisplay;
using Dalsavio.MS0210.Dtm.Gui.UiProperties.Parameter;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// SensorUi.xaml 的交互逻辑
    /// </summary>
    public partial class SensorUi
    {
        public SensorUi()
        {
            // Builds the visual tree from the XAML, so this call must run before any code touches
            // its controls.
            InitializeComponent();
        }
    }
}
