/*
 * WPF user control code-behind that holds no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi
{
  /// <summary>
  /// OfflineParameterUi.xaml 的交互逻辑
  /// </summary>
  public partial class OfflineParameterUi : UserControl
  {
    public OfflineParameterUi()
    {
      // Builds the XAML-declared content; named elements stay null until this runs.
      InitializeComponent();
    }
  }
}
