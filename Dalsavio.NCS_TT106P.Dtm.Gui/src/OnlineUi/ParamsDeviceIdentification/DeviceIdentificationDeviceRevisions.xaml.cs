/*
 * WPF user control whose only logic is the constructor loading its markup-declared content.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationDeviceRevisions.xaml
	/// </summary>
	public partial class DeviceIdentificationDeviceRevisions : UserControl
	{
		public DeviceIdentificationDeviceRevisions()
		{
			// Named elements and bindings declared in markup exist only after this call returns.
			InitializeComponent();
		}
	}
}
