/*
 * Code-behind for a WPF user control that adds no logic of its own beyond loading the layout
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Without this call the elements declared in the XAML are never created, so the
            // control would render empty.
            InitializeComponent();
        }
    }
}
