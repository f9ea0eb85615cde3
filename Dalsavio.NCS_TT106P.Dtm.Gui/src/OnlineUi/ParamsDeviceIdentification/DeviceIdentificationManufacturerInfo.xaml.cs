/*
 * Code-behind with no logic beyond the constructor loading the layout this control declares in
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationManufacturerInfo.xaml
	/// </summary>
	public partial class DeviceIdentificationManufacturerInfo : UserControl
	{
		public DeviceIdentificationManufacturerInfo()
		{
			// Loads and connects the markup content; anything that reads child elements must
			// follow it.
			InitializeComponent();
		}
	}
}
