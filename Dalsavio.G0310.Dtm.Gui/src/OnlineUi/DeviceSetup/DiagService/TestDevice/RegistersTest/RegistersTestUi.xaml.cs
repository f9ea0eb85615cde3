/*
 * Code-behind for a WPF UserControl with no fields or handlers, so all visible content is defined
 * in its XAML markup.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest
{
    public partial class RegistersTestUi : UserControl
    {
        public RegistersTestUi()
        {
            // Loads the XAML layout; skipping it leaves the control empty.
            InitializeComponent();
        }
    }
}
