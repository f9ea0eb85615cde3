/*
 * Code-behind for a WPF user control; all of its layout and behaviour come from the XAML it loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// Interaction logic for AnalogOutputUi.xaml
    /// </summary>
    public partial class AnalogOutputUi : UserControl
    {
        public AnalogOutputUi()
        {
            // Without this call the control would display nothing.
            InitializeComponent();
        }
    }
}
