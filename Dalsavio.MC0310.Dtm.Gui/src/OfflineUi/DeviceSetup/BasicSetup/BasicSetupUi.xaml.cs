/*
 * Code-behind for a WPF user control whose content is defined wholly in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
  /// <summary>
  /// Interaktionslogik für BasicSetupUi.xaml
  /// </summary>
  public partial class BasicSetupUi : UserControl
  {
    public BasicSetupUi()
    {
      InitializeComponent();
    }
  }
}
