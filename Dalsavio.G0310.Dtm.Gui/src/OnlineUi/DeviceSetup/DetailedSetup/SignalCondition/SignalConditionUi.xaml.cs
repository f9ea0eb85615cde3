/*
 * Code-behind for a WPF UserControl that adds no behaviour of its own beyond building the element
 * tree described in its XAML.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.DiagServiceLayer;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    public partial class SignalConditionUi : UserControl
    {

        public SignalConditionUi()
        {
            // Loads the compiled markup and hooks up any named elements declared there.
            InitializeComponent();

        }
    }
}
