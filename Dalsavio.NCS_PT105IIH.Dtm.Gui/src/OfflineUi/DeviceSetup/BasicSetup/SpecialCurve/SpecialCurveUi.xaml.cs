using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.SpecialCurve
{
	/// <summary>
	/// Interaction logic for SpecialCurveUi.xaml
	/// </summary>
	public partial class SpecialCurveUi : UserControl
	{
		public SpecialCurveUi()
		{
			// Builds the visual tree from the XAML; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
