/*
 * WPF user control that only loads its markup-defined visual tree when constructed.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationSerialNumbers.xaml
	/// </summary>
	public partial class DeviceIdentificationSerialNumbers : UserControl
	{
		public DeviceIdentificationSerialNumbers()
		{
			// Builds the child elements, which are unavailable to code before this call completes.
			InitializeComponent();
		}
	}
}
