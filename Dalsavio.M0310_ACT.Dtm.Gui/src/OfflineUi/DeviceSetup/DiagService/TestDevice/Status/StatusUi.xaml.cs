/*
 * WPF user control with no behaviour beyond loading its XAML-declared elements.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice.Status
{
  public partial class StatusUi : UserControl
  {
    public StatusUi()
    {
      InitializeComponent();
    }
  }
}
