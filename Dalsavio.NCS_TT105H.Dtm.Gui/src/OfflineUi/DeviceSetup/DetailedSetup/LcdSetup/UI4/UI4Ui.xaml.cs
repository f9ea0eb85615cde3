/*
 * WPF user control whose only code-behind step is loading the layout from its paired XAML.
 */
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// Interaction logic for UI4Ui.xaml
    /// </summary>
    public partial class UI4Ui : UserControl
    {
        public UI4Ui()
        {
            // Builds the XAML-defined content.
            InitializeComponent();
        }
    }
}
