/*
 * WPF user control that adds no code, only loading the elements its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration
{
	public partial class TransmitterCalibrationUi : UserControl
	{
		public TransmitterCalibrationUi()
		{
			// Creates those elements and connects any fields named in the XAML.
			InitializeComponent();
		}
	}
}
