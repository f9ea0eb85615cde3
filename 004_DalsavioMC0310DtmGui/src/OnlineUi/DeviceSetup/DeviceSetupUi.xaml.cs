using System.Windows;
using System.Windows.Controls;

using Dalsavio.MC0310.Dtm.Gui.Properties;
using Dalsavio.MC0310.Dtm.Shared;
using Dalsavio.MC0310.Dtm.Shared.data;
using Dalsavio.MC0310.Dtm.Shared.data.generated;

using SydaRio.dtmMANAGER3Library.Core;
using SydaRio.dtmMANAGER3Library.Globalization;
using Fdt.Interfaces;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Exceptions;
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
      // loads the layout from DeviceSetupUi.xaml through its x:Class; it must run before any code
      // that touches elements declared there.
      InitializeComponent();
    }

    #endregion
  }
}
