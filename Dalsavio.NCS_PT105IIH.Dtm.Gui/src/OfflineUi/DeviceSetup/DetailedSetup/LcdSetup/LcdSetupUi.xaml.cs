/*
 * WPF code-behind whose constructor only loads its view declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// Interaction logic for LcdSetupUi.xaml
    /// </summary>
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            // Without this call the control stays empty of its XAML content.
            InitializeComponent();
        }
    }
}
