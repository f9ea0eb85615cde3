/*
 * Code-behind for a WPF user control; all of its content comes from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration
{
	public partial class Channel2CalibrationUi : UserControl
	{
		public Channel2CalibrationUi()
		{
			// The markup's elements exist only after this call, so other constructor code belongs
			// after it.
			InitializeComponent();
		}
	}
}
