/*
 * WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;

public partial class DeviceInformationUi : UserControl
{
  public DeviceInformationUi() => InitializeComponent();
}
