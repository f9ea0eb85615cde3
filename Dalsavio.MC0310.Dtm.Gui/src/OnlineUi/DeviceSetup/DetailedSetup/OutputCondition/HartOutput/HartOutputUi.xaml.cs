/*
 * WPF user control whose constructor only loads its markup and adds nothing else.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    /// <summary>
    /// Interaction logic for HartOutputUi.xaml
    /// </summary>
    public partial class HartOutputUi : UserControl
    {
        public HartOutputUi()
        {
            InitializeComponent();
        }
    }
}
