/*
 * WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Offline-Dienste Viewer
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Loads the content declared in XAML; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
