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
