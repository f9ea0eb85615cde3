using System.Windows;
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
	public partial class BuiltInGetParameterValue : UserControl
	{
		/// <summary>
		/// InitializeComponent applies the paired XAML and must precede any constructor code using
		/// markup-defined content.
		/// </summary>
		public BuiltInGetParameterValue() => InitializeComponent();
	}
}
