/*
 * WPF user control that relies solely on its XAML file for its layout.
 */
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    // ReSharper disable once InconsistentNaming
    public partial class Sensor1Ui : UserControl
    {
        public Sensor1Ui()
        {
            // Loads the XAML content.
            InitializeComponent();
        }
    }
}
