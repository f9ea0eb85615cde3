/*
 * User control with no behaviour of its own beyond loading its markup content on construction.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationCertificatesApprovals.xaml
	/// </summary>
	public partial class DeviceIdentificationCertificatesApprovals : UserControl
	{
		public DeviceIdentificationCertificatesApprovals()
		{
			// Creates the visual content; code added later that touches named elements belongs
			// after this line.
			InitializeComponent();
		}
	}
}
