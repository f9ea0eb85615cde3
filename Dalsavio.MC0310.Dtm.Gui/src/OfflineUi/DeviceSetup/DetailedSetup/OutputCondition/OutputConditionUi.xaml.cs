/*
 * WPF user control whose whole layout is declared in its XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// Interaction logic for OutputConditionUi.xaml
    /// </summary>
    public partial class OutputConditionUi : UserControl
    {
        public OutputConditionUi()
        {
            // Parses and applies that layout.
            InitializeComponent();
        }
    }
}
