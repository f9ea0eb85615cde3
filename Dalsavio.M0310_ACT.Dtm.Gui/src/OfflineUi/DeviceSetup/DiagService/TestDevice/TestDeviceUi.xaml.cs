/*
 * Plain WPF user control; the constructor only creates the elements declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice
{
  public partial class TestDeviceUi : UserControl
  {
    public TestDeviceUi()
    {
      InitializeComponent();
    }
  }
}
