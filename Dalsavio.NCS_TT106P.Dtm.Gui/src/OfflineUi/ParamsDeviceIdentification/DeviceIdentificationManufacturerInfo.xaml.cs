/*
 * WPF user control code-behind with only a constructor.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationManufacturerInfo : UserControl
    {
        public DeviceIdentificationManufacturerInfo()
        {
            // Builds the element tree declared in markup.
            InitializeComponent();
        }
    }
}
