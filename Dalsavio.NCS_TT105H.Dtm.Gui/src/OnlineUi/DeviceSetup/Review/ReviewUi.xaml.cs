using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        /// <summary>
        /// InitializeComponent is generated from the XAML; this class adds no behaviour.
        /// </summary>
        public ReviewUi()
        {
            InitializeComponent();
        }
    }
}
