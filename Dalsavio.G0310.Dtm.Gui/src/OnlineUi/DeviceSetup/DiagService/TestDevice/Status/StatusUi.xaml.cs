/*
 * Code-behind for a WPF UserControl whose constructor only loads the visual tree declared in its
 * XAML.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status
{
    public partial class StatusUi : UserControl
    {

        public StatusUi()
        {
            // Builds the child elements from the paired markup when the control is created.
            InitializeComponent();
        }

    }
}
