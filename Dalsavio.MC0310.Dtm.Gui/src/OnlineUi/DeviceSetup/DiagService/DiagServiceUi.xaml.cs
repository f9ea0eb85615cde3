using System.Windows;
using System.Windows.Controls;

using Dalsavio.G0310.Dtm.Shared;

using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
  /// <summary>
  /// the online diagnosis page 
  /// </summary>
  public partial class DiagServiceUi : UserControl
  {
    #region construction and initialization

    /// <summary>
    /// initialize the control
    /// </summary>
    public DiagServiceUi()
    {
      // generated from DiagServiceUi.xaml, whose x:Class must match this namespace and class; keep
      // it as the first step of the constructor.
      InitializeComponent();
    }

    #endregion
  }
}
