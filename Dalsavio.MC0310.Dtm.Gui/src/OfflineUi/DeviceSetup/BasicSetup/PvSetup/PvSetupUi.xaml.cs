/*
 * WPF user control code-behind whose only work is building its visual tree from XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup
{
  /// <summary>
  /// Interaktionslogik für PvSetupUi.xaml
  /// </summary>
  public partial class PvSetupUi : UserControl
  {
    public PvSetupUi()
    {
      InitializeComponent();
    }
  }
}
