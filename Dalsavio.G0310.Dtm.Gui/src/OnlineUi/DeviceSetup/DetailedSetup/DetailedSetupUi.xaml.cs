/*
 * Code-behind for a WPF UserControl whose only logic is loading the visual layout declared in its
 * paired XAML markup.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.UiManagement;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    public partial class DetailedSetupUi : UserControl
    {
        public DetailedSetupUi()
        {
            // Builds the control from its XAML; without this call the control would show nothing.
            InitializeComponent();
        }
    }
}
