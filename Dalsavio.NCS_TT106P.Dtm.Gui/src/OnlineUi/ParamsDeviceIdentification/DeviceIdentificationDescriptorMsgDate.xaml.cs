/*
 * Markup-backed WPF user control whose constructor only instantiates the layout declared in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationDescriptorMsgDate.xaml
	/// </summary>
	public partial class DeviceIdentificationDescriptorMsgDate : UserControl
	{
		public DeviceIdentificationDescriptorMsgDate()
		{
			// Also hooks up any markup-declared event handlers, so it must precede code relying on
			// them.
			InitializeComponent();
		}
	}
}
