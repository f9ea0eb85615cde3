/*
 * A WPF user control whose content comes entirely from its XAML markup; this code-behind adds no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    /// <summary>
    /// Interaction logic for Sensor1Ui.xaml
    /// </summary>
    public partial class Sensor1Ui : UserControl
    {
        public Sensor1Ui()
        {
            InitializeComponent();
        }
    }
}
