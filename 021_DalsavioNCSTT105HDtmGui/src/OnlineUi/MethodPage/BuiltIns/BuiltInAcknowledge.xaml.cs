using System.Windows;
using System.Windows.Controls;
using Fdt.Dtm.CommonComponent.Contract.Extensions;
using Fdt.Dtm.CommonComponent.Contract.Services;
using Fdt.Dtm.CommonComponent.Contract.Services.UserDialog;
using Fdt.Dtm.CommonComponent.Contract.Services.UserDialog.MEthodExecution;
using Fdt.Dtm.CommonComponent.Contract.Types;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations.Methods;
using Fdt.Exceptions;
using Fdt.Interfaces;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.NCS_TT105H.Dtm.Shared.Core.Helper;
using Dalsavio.NCS_TT105H.Dtm.Shared.Core.Method;
using Dalsavio.NCS_TT105H.Dtm.Shared.Core.Types;
using SydaRio.dtmMANAGER3Library.Core.Interfaces;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
	public partial class BuiltInAcknowledge : UserControl
	{
		/// <summary>
		/// InitializeComponent applies the paired XAML and must run before constructor code reads
		/// anything defined there. That markup declares no child elements, so this control has no
		/// visual content of its own.
		/// </summary>
		public BuiltInAcknowledge() => InitializeComponent();
	}
}
