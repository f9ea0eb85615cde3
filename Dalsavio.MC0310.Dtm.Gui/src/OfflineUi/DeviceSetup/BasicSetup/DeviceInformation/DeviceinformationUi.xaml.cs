/*
 * Code-behind for a WPF user control with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
  /// <summary>
  /// Interaktionslogik für DeviceInformationUi.xaml
  /// </summary>
  public partial class DeviceInformationUi : UserControl
  {
    public DeviceInformationUi()
    {
      InitializeComponent();
    }
  }
}
