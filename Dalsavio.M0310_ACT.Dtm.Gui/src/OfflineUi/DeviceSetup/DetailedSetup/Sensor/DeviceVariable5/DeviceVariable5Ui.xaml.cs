/*
 * Code-behind without logic of its own; its content comes from the paired XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5
{
  public partial class DeviceVariable5Ui : UserControl
  {
    public DeviceVariable5Ui()
    {
      InitializeComponent();
    }
  }
}
