/*
 * WPF code-behind for a user control that only loads its XAML layout and keeps no state of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

using Dalsavio.G0310.Dtm.Shared;

using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Datatypes;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup
{
  public partial class DeviceSetupUi : UserControl
  {
    #region construction and initialization

    /// <summary>
    /// initialize the control
    /// </summary>
    public DeviceSetupUi()
    {
      // Builds the declared elements; any named XAML fields stay null until this returns.
      InitializeComponent();
    }

    #endregion
  }
}
