using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup
{
    /// <summary>
    /// The user control displayed within the DTM's user interface which provides the process value settings of the device. 
    /// </summary>
    public partial class PvSetupUi : UserControl
    {
        /// <summary>
        /// Instantiates the user control displayed within the DTM's user interface which provides the process value settings of the device. 
        /// </summary>
        public PvSetupUi()
        {
            // Builds the layout declared in PvSetupUi.xaml; moving this class means changing that
            // file's x:Class too.
            this.InitializeComponent();
        }
    }
}
