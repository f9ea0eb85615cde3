using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        public ReviewUi()
        {
            // Builds the review layout from XAML; access named controls only after this call.
            InitializeComponent();

        }
    }
}
