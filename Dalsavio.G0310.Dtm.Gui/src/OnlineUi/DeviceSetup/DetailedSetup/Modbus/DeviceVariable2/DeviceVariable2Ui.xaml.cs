/*
 * Code-behind for a third WPF user control; it holds no state or event handlers, so its visible
 * behaviour is defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Contract.DtmPorting;
using Fdt.Dtm.CommonComponent.Contract.DtmPorting.Gui;
using Fdt.DtmPorting.DtmOnlineUi;
using Fdt.DtmPorting;
using Fdt.Shared.Contract;
using FdtParameter;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Language;
using SydaRio.dtmMANAGER3Library.Globalization;

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2
{
   /// <summary>
   /// Interaction logic for DeviceVariable2Ui.xaml
   /// </summary>
   public partial class DeviceVariable2Ui : UserControl
   {
      public DeviceVariable2Ui()
      {
         // Loads the XAML into this instance; any code that touches child elements must run after
         // this call.
         InitializeComponent();
      }
   }
}
