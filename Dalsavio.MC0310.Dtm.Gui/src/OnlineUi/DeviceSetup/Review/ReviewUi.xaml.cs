/*
 * Code-behind whose constructor loads the paired XAML layout; the control adds no state or
 * behaviour beyond it.
 */
using System.Windows;
using System.Windows.Controls;

using Dalsavio.G0310.Dtm.Shared;

using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
  public partial class ReviewUi : UserControl
  {
    #region construction and initialization

    /// <summary>
    /// initialize the control
    /// </summary>
    public ReviewUi()
    {
      // Must run first, before anything reads elements defined in the XAML.
      InitializeComponent();
    }

    #endregion
  }
}
