/*
 * WPF user control code-behind with no logic of its own; its whole layout is defined in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Builds the control's XAML content and connects its named elements.
            InitializeComponent();
        }
    }
}
