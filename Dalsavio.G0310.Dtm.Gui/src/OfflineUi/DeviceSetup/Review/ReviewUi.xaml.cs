/*
 * WPF code-behind for a review user control; the constructor only loads the XAML markup that
 * defines it.
 */
using System.Windows.Controls;
using Dalsavio.G0310.Dtm.Gui.Shared;
using Dalsavio.G0310.Dtm.Shared.RefSensor;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.Review
{
    /// <summary>
    /// ReviewUi.xaml 的交互逻辑
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        public ReviewUi()
        {
            // Must run first; elements declared in the XAML exist only after this call.
            InitializeComponent();
        }
    }
}
