namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus
{
    /// <summary>
    /// Interaction logic for ModbusUi.xaml
    /// </summary>
    public partial class ModbusUi
    {
        public ModbusUi()
        {
            // Loads ModbusUi.xaml; the view is created by the configuration tool, not here.
            InitializeComponent();
        }
    }
}
