/*
 * Code-behind for a WPF UserControl that holds no state or event handlers and relies on its XAML
 * for everything displayed.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest
{
    public partial class CoilsTestUi : UserControl
    {
        public CoilsTestUi()
        {
            // Creates the child elements declared in the matching markup file.
            InitializeComponent();
        }
    }
}
