/*
 * Code-behind for a WPF user control; its content and any bindings come from the paired XAML
 * markup, not from code here.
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

namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
   /// <summary>
   /// Interaction logic for DeviceVariable0Ui.xaml
   /// </summary>
   public partial class DeviceVariable0Ui : UserControl
   {
      public DeviceVariable0Ui()
      {
         // Builds the control tree from the XAML; fields for any named XAML elements stay null
         // until this runs.
         InitializeComponent();
      }
   }
}
