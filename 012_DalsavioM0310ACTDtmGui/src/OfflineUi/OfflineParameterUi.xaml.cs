using System.Windows;
using System.Windows.Controls;

using Fdt.Interfaces.Gateway.DeviceProcess;
using Fdt.Interfaces.Graphical.DeviceDevelopment.Dtm;
using Fdt.Interfaces.Graphical.DeviceOperations;
using Fdt.Interfaces.CommonComponents;
using Dalsavio.M0310_ACT.Dtm.Shared;
using Dalsavio.M0310_ACT.Dtm.Shared.ProcessData;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations.Service;
using Dalsavio.M0310_ACT.Dtm.Shared.Device_Id.Model;
using Fdt.Dtm.CommonComponent.Contract.Model;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Interaction logic for OfflineParameterUi.xaml
    /// </summary>
    public partial class OfflineParameterUi : UserControl
    {
        public OfflineParameterUi()
        {
            // Loads the XAML and assigns the Selector field. Code that uses Selector must run
            // after this call, or it sees null. The tree starts with no items.
            InitializeComponent();
        }
    }
}
