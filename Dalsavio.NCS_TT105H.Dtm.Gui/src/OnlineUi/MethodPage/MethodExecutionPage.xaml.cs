using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage
{
	public partial class MethodExecutionPage : UserControl
	{
		/// <summary>
		/// InitializeComponent loads this page's paired XAML.
		/// </summary>
		public MethodExecutionPage() => InitializeComponent();
	}
}
