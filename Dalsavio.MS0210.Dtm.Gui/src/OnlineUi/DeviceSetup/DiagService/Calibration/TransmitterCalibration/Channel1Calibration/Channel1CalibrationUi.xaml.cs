/*
 * WPF user control with no behavior beyond loading the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration
{
	public partial class Channel1CalibrationUi : UserControl
	{
		public Channel1CalibrationUi()
		{
			// Loads that XAML into this control's visual tree.
			InitializeComponent();
		}
	}
}
