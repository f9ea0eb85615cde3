/*
 * WPF user control carrying no code beyond loading its XAML-defined content.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    /// <summary>
    /// Interaction logic for HartOutputUi.xaml
    /// </summary>
    public partial class HartOutputUi : UserControl
    {
        public HartOutputUi()
        {
            // Skipping this leaves the control blank.
            InitializeComponent();
        }
    }
}
