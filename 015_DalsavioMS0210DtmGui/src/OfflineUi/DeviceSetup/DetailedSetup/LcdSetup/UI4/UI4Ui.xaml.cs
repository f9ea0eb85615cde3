using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.Properties;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui.V376;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// Interaction logic for UI4Ui.xaml
    /// </summary>
    public partial class UI4Ui : UserControl
    {
        public UI4Ui()
        {
            // As in the other setup panels, nothing in the XAML is built until this runs.
            InitializeComponent();
        }
    }
}
