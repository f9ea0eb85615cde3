/*
 * User control whose constructor only instantiates the layout and elements declared in its markup
 * file.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationSetBlockTag.xaml
	/// </summary>
	public partial class DeviceIdentificationSetBlockTag : UserControl
	{
		public DeviceIdentificationSetBlockTag()
		{
			// Must stay the constructor's first step, since it creates the elements that later
			// code would use.
			InitializeComponent();
		}
	}
}
