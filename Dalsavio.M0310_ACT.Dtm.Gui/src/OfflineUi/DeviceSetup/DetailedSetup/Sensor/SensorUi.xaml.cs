/*
 * WPF user control that holds no state; construction only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
  public partial class SensorUi : UserControl
  {
    public SensorUi()
    {
      InitializeComponent();
    }
  }
}
