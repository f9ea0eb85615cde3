/*
 * Code-behind for a WPF user control; InitializeComponent builds everything from the XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
  public partial class DiagServiceUi : UserControl
  {
    public DiagServiceUi()
    {
      InitializeComponent();
    }
  }
}
