using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.Review {
    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl {
        /// <summary>
        /// Loads ReviewUi.xaml; removing this call leaves the review screen with no layout.
        /// </summary>
        public ReviewUi() { InitializeComponent(); }
    }
}
