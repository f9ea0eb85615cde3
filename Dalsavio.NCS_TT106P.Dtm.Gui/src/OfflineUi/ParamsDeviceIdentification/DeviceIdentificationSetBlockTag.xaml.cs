/*
 * WPF user control; its constructor only calls the generated InitializeComponent to load markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    public partial class DeviceIdentificationSetBlockTag : UserControl
    {
        public DeviceIdentificationSetBlockTag()
        {
            InitializeComponent();
        }
    }
}
