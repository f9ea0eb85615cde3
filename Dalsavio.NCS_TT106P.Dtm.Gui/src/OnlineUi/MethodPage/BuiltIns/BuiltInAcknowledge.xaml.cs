/*
 * WPF user control code-behind that only loads its XAML layout at construction.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
  public partial class BuiltInAcknowledge : UserControl
  {
    public BuiltInAcknowledge()
    {
      InitializeComponent();
    }
  }
}
