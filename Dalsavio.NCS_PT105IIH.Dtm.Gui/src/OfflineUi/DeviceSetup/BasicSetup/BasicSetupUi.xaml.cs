using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
	/// <summary>
	/// Interaction logic for BasicSetupUi.xaml
	/// </summary>
	public partial class BasicSetupUi : UserControl
	{
		public BasicSetupUi()
		{
			// Builds the visual tree from the XAML; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
