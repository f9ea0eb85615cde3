/*
 * Code-behind for a WPF user control; the constructor only loads its XAML markup.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using Dalsavio.NCS_TT106P.Dtm.Gui;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    /// <summary>
    /// Interaction logic for AiAlarmSummary.xaml
    /// </summary>
    public partial class AiAlarmSummary : UserControl
    {
        public AiAlarmSummary()
        {
            // Generated from the XAML at build time; removing it leaves the control empty.
            InitializeComponent();
        }
    }
}
