/*
 * Code-behind for a WPF user control whose constructor only builds the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Interop;
using SydaRio.Dtm.Gui;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi
{
	/// <summary>
	/// OnlineParameterUi.xaml 的交互逻辑
	/// </summary>

	public partial class OnlineParameterUi : UserControl
	{
		public OnlineParameterUi()
		{
			// Skipping this call leaves the control empty and its named XAML elements null.
			this.InitializeComponent();
		}
	}
}
