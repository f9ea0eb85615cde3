/*
 * Code-behind for a WPF user control whose constructor only builds the element tree defined in
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationCertificatesApprovals : UserControl
    {
        public DeviceIdentificationCertificatesApprovals()
        {
            InitializeComponent();
        }
    }
}
