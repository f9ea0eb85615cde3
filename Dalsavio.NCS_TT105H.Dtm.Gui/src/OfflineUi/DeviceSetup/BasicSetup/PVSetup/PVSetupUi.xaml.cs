/*
 * WPF user control whose constructor builds its visual content from the paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup {
    
    
    /// <summary>
    /// PVSetupUi
    /// </summary>
    public partial class PVSetupUi : UserControl {
        
        public PVSetupUi() {
            // Without this call the XAML elements are never created and the control shows nothing.
            InitializeComponent();
        }
    }
}
