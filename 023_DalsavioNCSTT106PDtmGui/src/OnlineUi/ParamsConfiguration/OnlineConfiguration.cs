using Fdt.Dtm.CommonComponent.Contract.ViewModels;
using SydaRio.dtmMANAGER3Library.Gui._3;
using System.Windows;
using System.Windows.Controls;
using SydaRio.dtmMANAGER3Library.Gui._4;
using GlobalResources = SydaRio.dtmMANAGER3Library.Gui._4.GlobalResources;
using Dalsavio.NCS_TT106P.Dtm.Shared;
namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    /// <summary>
    /// Interaction logic for OnlineConfiguration.xaml
    /// </summary>
    public partial class OnlineConfiguration : UserControl
    {
        public OnlineConfiguration()
        {
            // Must stay the first statement: elements declared in the markup are not created
            // before this call runs.
            InitializeComponent();
        }
    }
}
