using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup
{
	/// <summary>
	/// Interaction logic for PVSetupUi.xaml
	/// </summary>
	public partial class PVSetupUi : UserControl
	{
		public PVSetupUi()
		{
			// Builds the visual tree from the XAML; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
