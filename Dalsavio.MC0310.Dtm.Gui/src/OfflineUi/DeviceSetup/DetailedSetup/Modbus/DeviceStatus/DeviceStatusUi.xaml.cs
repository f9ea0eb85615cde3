/*
 * Code-behind for a WPF user control whose constructor only loads the content defined in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
  /// <summary>
  /// Interaktionslogik für DeviceStatusUi.xaml
  /// </summary>
  public partial class DeviceStatusUi : UserControl
  {
    public DeviceStatusUi()
    {
      InitializeComponent();
    }
  }
}
