/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in its XAML
 * markup.
 */
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// Interaction logic for LcdSetupUi.xaml
    /// </summary>
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            // Builds the elements declared in LcdSetupUi.xaml; named elements stay null until this
            // call has run.
            InitializeComponent();
        }
    }
}
