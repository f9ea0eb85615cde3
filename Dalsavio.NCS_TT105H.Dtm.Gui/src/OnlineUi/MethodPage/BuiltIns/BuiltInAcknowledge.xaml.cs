using System.Windows;
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
	public partial class BuiltInAcknowledge : UserControl
	{
		/// <summary>
		/// InitializeComponent applies the paired XAML and must run before constructor code reads
		/// anything defined there.
		/// </summary>
		public BuiltInAcknowledge() => InitializeComponent();
	}
}
