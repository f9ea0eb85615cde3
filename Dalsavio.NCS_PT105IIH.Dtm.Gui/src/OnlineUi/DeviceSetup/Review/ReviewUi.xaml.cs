using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        public ReviewUi()
        {
            // Loads the XAML layout; code using named elements belongs after this call.
            InitializeComponent();

        }
    }
}
