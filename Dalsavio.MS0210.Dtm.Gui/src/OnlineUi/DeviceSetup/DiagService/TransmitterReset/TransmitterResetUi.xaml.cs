/*
 * Code-behind of a WPF user control that holds no logic beyond its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset
{
	public partial class TransmitterResetUi : UserControl
	{
		public TransmitterResetUi()
		{
			// Instantiates the markup's elements before the control is shown.
			InitializeComponent();
		}
	}
}
