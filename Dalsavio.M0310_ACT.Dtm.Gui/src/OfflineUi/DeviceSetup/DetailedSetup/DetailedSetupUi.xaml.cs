/*
 * WPF user control code-behind; the constructor only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
  public partial class DetailedSetupUi : UserControl
  {
    public DetailedSetupUi()
    {
      InitializeComponent();
    }
  }
}
