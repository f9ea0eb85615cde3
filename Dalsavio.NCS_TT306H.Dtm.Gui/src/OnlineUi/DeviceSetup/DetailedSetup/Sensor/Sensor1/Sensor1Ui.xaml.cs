namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1
{
    /// <summary>
    /// Page of sensor 1 (data context: the online Sensor1ViewModel).
    /// </summary>
    public partial class Sensor1Ui
    {
        public Sensor1Ui()
        {
            InitializeComponent();
        }
    }
}
