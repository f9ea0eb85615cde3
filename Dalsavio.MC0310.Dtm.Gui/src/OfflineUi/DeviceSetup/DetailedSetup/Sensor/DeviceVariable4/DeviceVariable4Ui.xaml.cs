namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable4
{
    using System.Windows.Controls;

    public partial class DeviceVariable4Ui : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Classification.SelectedEntry.Text binds to the DataContext the parent supplies.
        /// </summary>
        public DeviceVariable4Ui()
        {
            // Throws if either StaticResource key cannot be resolved here.
            this.InitializeComponent();
        }

        #endregion
    }
}
