/*
 * WPF user control code-behind whose constructor only builds its XAML-declared content.
 */
using System.Windows.Controls;
namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2
{
   public partial class DeviceVariable2Ui : UserControl
    {
        public DeviceVariable2Ui()
        {
            // Without this call the control shows none of its XAML content.
            InitializeComponent();
        }
    }
}
