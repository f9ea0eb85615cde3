/*
 * WPF user control whose constructor only builds the visual tree declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage
{
  public partial class MethodExecutionPage : UserControl
  {
    public MethodExecutionPage()
    {
      InitializeComponent();
    }
  }
}
