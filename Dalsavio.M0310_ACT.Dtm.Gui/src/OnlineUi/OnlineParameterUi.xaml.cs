/*
 * WPF user control whose code-behind only builds its XAML-defined layout on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi {
    /// <summary>
    /// Interaction logic for OnlineParameterUi.xaml
    /// </summary>
    public partial class OnlineParameterUi : UserControl {
        public OnlineParameterUi() {
            // Must run first; it creates the markup's elements and assigns named fields.
            InitializeComponent();
        }
    }
}
