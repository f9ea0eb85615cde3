/*
 * WPF user control whose code only loads the layout declared in its paired XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Named XAML elements stay null until this call creates them.
            this.InitializeComponent();
        }
    }
}
