/*
 * WPF user control whose code-behind only loads its markup-defined layout when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
	/// <summary>
	/// Interaction logic for AnalogAdvancedSettings.xaml
	/// </summary>
	public partial class AnalogAdvancedSettings : UserControl
	{

		#region constructors

		public AnalogAdvancedSettings()
		{
			// Builds the elements declared in markup, so named elements stay null until this call.
			InitializeComponent();
		}


		#endregion

	}
}
