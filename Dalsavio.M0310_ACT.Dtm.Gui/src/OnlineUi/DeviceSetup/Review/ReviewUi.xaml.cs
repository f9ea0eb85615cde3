/*
 * WPF user control with no added logic; its layout and content are declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    ///     Interaction logic for ReviewUi.xaml
    /// </summary>
    public partial class ReviewUi : UserControl
    {
        public ReviewUi()
        {
            // Generated from the XAML at build time.
            InitializeComponent();
        }
    }
}
