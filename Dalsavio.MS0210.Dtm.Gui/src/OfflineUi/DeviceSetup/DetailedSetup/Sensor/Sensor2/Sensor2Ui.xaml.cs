/*
 * Code-behind for a XAML view; its constructor does nothing beyond building the view from its
 * markup.
 */
using System.Windows.Controls;
using SydaRio.Dtm.Gui.Attributes;
using SydaRio.Dtm.Gui.DeviceInformation;
using SydaRio.Dtm.Gui.DevicesetupDisplay;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    /// <summary>
    /// Sensor2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class Sensor2Ui
    {
        public Sensor2Ui()
        {
            // Creates the controls declared in the XAML, so they are ready once construction ends.
            InitializeComponent();
        }
    }
}
