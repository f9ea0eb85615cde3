/*
 * Code-behind for a WPF user control; its constructor builds the layout declared in the paired
 * XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// BasicSetupUi
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        public BasicSetupUi()
        {
            InitializeComponent();
        }
    }
}
