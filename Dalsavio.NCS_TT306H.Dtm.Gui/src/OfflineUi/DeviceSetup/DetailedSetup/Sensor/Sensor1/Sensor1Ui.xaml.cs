namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    /// <summary>
    /// Interaction logic for Sensor1Ui.xaml
    /// </summary>
    public partial class Sensor1Ui
    {
        public Sensor1Ui()
        {
            // Without this call the view shows nothing from its XAML.
            InitializeComponent();
        }
    }
}
