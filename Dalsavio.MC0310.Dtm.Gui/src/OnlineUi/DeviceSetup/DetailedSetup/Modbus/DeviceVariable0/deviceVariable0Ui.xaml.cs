namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
    using System.Windows.Controls;
    /// <summary>
    /// Interaction logic for DeviceVariable0Ui.xaml
    /// </summary>
    public partial class DeviceVariable0Ui : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceVariable0Ui"/> class.
        /// </summary>
        public DeviceVariable0Ui()
        {
            // Loads deviceVariable0Ui.xaml; code that touches its elements must follow this call,
            // as they are unset before it.
            this.InitializeComponent();
        }
    }
}
