/*
 * A WPF user control whose visual content is declared entirely in the matching XAML file, with no
 * further logic here.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    ///   <para>Interaction logic for Sensor2StandardCalibratePointUi.xaml</para>
    /// </summary>
    public partial class Sensor2StandardCalibratePointUi : UserControl
    {
        public Sensor2StandardCalibratePointUi()
        {
            // Parses the XAML and assigns the generated element fields. Code placed before this
            // call would see those fields unset.
            InitializeComponent();
        }
    }
}
