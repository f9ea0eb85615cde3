using System.Windows;
using System.Windows.Controls;

using Dalsavio.G0310.Dtm.Shared;

using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
  /// <summary>
  /// online ui for the process variables
  /// </summary>
  public partial class ProcessVariablesUi : UserControl
  {
    #region construction and initialization

    /// <summary>
    /// initialize the control
    /// </summary>
    public ProcessVariablesUi()
    {
      // loads ProcessVariablesUi.xaml; elements named in that layout stay null until this call
      // returns, so any code using them must come after it.
      InitializeComponent();
    }

    #endregion
    
  }
}
