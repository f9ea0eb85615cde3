/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
	public partial class CalibrationUi : UserControl
	{
		public CalibrationUi()
		{
			// Builds the elements declared in the XAML; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
