/*
 * Code-behind for a WPF UserControl with no logic of its own, taking all of its content from the
 * matching XAML.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice
{
    public partial class TestDeviceUi : UserControl
    {
        public TestDeviceUi()
        {
            // Loads the markup so that the elements it declares exist on this instance.
            InitializeComponent();
        }
    }
}
