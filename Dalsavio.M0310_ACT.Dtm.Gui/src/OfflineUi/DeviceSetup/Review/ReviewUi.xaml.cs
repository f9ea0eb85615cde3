/*
 * WPF user control whose visual content is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.Review
{
  public partial class ReviewUi : UserControl
  {
    public ReviewUi()
    {
      InitializeComponent();
    }
  }
}
