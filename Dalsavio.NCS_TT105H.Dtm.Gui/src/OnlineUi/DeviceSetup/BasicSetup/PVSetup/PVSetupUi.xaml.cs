/*
 * WPF user control; its constructor only builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup;

public partial class PVSetupUi : UserControl
{
  public PVSetupUi() => InitializeComponent();
}
