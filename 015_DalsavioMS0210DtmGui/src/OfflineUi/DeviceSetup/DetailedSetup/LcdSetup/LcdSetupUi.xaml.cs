using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Gui.Properties;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.dtmMANAGER3Library.Gui.V376;

namespace Dalsavio.MS0210.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// Interaction logic for LcdSetupUi.xaml
    /// </summary>
    public partial class LcdSetupUi : UserControl
    {
        public LcdSetupUi()
        {
            InitializeComponent();
        }
    }
}
