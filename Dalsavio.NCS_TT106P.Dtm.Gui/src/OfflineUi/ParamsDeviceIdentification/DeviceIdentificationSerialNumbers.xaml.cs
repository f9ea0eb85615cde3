/*
 * Code-behind for a WPF user control that adds no members beyond its markup loader.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationSerialNumbers : UserControl
    {
        public DeviceIdentificationSerialNumbers()
        {
            InitializeComponent();
        }
    }
}
