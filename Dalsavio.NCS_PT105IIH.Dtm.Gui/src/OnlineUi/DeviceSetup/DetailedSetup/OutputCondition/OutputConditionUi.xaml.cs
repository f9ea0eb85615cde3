/*
 * Code-behind for a WPF user control that adds nothing to the XAML loaded in its constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// Interaction logic for OutputConditionUi.xaml
    /// </summary>
    public partial class OutputConditionUi : UserControl
    {
        public OutputConditionUi()
        {
            // Loads and builds the control's markup when the control is constructed.
            InitializeComponent();
        }
    }
}
