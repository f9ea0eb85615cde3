using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        public ReviewUi()
        {
            // Builds the layout from ReviewUi.xaml, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
