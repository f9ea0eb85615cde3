/*
 * WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared;
//多语言
using SydaRio.dtmMANAGER3Library.Globalization;
//多语言

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
	public partial class DiagServiceUi : UserControl
	{
		public DiagServiceUi()
		{
			// Parses and applies the associated markup.
			InitializeComponent();
		}
	}
}
