/*
 * WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
  /// <summary>
  /// Interaction logic for BuiltInGetParameterValue.xaml
  /// </summary>
  public partial class BuiltInGetParameterValue : UserControl
  {
    public BuiltInGetParameterValue()
    {
      // InitializeComponent is generated from the XAML; without it the control renders empty.
      InitializeComponent();
    }
  }
}
