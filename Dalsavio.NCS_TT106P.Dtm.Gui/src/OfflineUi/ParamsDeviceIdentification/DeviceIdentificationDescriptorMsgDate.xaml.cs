/*
 * WPF user control with no behaviour of its own; InitializeComponent builds everything declared in
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationDescriptorMsgDate : UserControl
    {
        public DeviceIdentificationDescriptorMsgDate()
        {
            InitializeComponent();
        }
    }
}
