/*
 * Code-behind for a WPF user control that holds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    /// <summary>
    ///     Interaction logic for DiagServiceUi.xaml
    /// </summary>
    public partial class DiagServiceUi : UserControl
    {
        public DiagServiceUi()
        {
            // Builds the element tree from the XAML.
            InitializeComponent();
        }
    }
}
