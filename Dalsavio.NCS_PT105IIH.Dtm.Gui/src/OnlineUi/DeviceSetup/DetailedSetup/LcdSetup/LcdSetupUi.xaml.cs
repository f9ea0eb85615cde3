/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// Interaction logic for LcdSetupUi.xaml
    /// </summary>
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            // Builds the visual tree declared in the XAML; without this call the control renders
            // empty.
            InitializeComponent();
        }
    }
}
