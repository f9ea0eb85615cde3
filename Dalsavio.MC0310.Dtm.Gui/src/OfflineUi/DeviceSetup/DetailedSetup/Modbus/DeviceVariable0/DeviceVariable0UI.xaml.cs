/*
 * Code-behind for a WPF user control whose content is declared in its paired XAML; the class adds
 * no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
    /// <summary>
    /// Interaction logic for DeviceVariable0 UI.xaml
    /// </summary>
    public partial class DeviceVariable0Ui : UserControl
    {
        #region Constructors 

        public DeviceVariable0Ui()
        {
            // Loads the XAML-declared content; without this call the control shows nothing and its
            // named elements stay null.
            this.InitializeComponent();
        }

        #endregion
    }
}
