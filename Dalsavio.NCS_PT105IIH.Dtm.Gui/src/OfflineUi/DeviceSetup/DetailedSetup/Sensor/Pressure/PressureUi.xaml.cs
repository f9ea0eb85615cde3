/*
 * WPF user control holding no logic: the constructor only calls InitializeComponent to load its
 * XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Pressure
{
    /// <summary>
    /// Interaction logic for PressureUi.xaml
    /// </summary>
    public partial class PressureUi : UserControl
    {
        public PressureUi()
        {
            InitializeComponent();
        }
    }
}
