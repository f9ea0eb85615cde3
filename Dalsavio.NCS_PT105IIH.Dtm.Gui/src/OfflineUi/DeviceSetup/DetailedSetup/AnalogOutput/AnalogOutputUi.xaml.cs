using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
	/// <summary>
	/// Interaction logic for AnalogOutputUi.xaml
	/// </summary>
	public partial class AnalogOutputUi : UserControl
	{
		public AnalogOutputUi()
		{
			// Builds the visual tree from the XAML; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
