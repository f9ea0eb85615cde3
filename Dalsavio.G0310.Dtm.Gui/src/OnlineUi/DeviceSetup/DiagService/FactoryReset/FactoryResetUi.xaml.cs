/*
 * Code-behind for a WPF UserControl whose content and layout come entirely from its XAML, with the
 * constructor doing the only work.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset
{
    public partial class FactoryResetUi : UserControl
    {
        public FactoryResetUi()
        {
            // Parses the paired markup into this control; any element named there can be used only
            // after this.
            InitializeComponent();
        }
    }
}
