/*
 * Code-behind for the fault diagnosis view that only loads its XAML layout on construction.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FaultDiag
{
    /// <summary>
    /// FaultDiagUi.xaml 的交互逻辑
    /// </summary>
    public partial class FaultDiagUi
    {
        public FaultDiagUi()
        {
            this.InitializeComponent();
        }
    }
}
