using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.HartOutput
{
    /// <summary>
    /// Interaction logic for HartOutputUi.xaml
    /// </summary>
    public partial class HartOutputUi : UserControl
    {
        public HartOutputUi()
        {
            // Loads the XAML layout, a single empty Grid with no names.
            InitializeComponent();
        }
    }
}
