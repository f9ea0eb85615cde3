using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// The user control displayed within the DTM's user interface which provides information on the basic settings of the device. 
    /// </summary>
    public partial class BasicSetupUi : UserControl
    {
        /// <summary>
        /// Instantiates the user control displayed within the DTM's user interface which provides information on the basic settings of the device. 
        /// </summary>
        public BasicSetupUi()
        {
            // Must stay first; any element named in the XAML exists only after this call and is
            // null before it.
            this.InitializeComponent();
        }
    }
}
