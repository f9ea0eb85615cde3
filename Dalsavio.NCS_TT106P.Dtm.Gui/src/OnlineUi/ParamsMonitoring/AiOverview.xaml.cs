/*
 * Code-behind for a WPF user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    public partial class AiOverview : UserControl
    {
        public AiOverview()
        {
            InitializeComponent();
        }
    }
}
