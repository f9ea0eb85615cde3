/*
 * Code-behind for a WPF user control; the constructor only builds its XAML-declared layout.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1
{
    /// <summary>
    /// UI1Ui
    /// </summary>
    public partial class UI1Ui : UserControl
    {
        public UI1Ui()
        {
            InitializeComponent();
        }
    }
}
