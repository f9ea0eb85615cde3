/*
 * Declares a WPF user control whose only work is loading its markup when it is constructed.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationDeviceRevisions : UserControl
    {
        public DeviceIdentificationDeviceRevisions()
        {
            InitializeComponent();
        }
    }
}
