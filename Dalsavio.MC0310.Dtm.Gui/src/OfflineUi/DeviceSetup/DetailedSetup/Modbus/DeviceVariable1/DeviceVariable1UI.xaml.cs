/*
 * Code-behind for a WPF user control whose content is declared in its paired XAML; the class adds
 * no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    /// <summary>
    /// Interaction logic for DeviceVariable1 UI.xaml
    /// </summary>
    public partial class DeviceVariable1Ui : UserControl
    {
        #region Constructors 

        public DeviceVariable1Ui()
        {
            // Loads the XAML-declared content; without this call the control shows nothing and its
            // named elements stay null.
            this.InitializeComponent();
        }

        #endregion
    }
}
