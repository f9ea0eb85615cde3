/*
 * WPF user control code-behind; all its content comes from its generated markup loader.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentification : UserControl
    {
        public DeviceIdentification()
        {
            InitializeComponent();
        }
    }
}
