/*
 * Registers the offline parameter window as user interface function 5 and relays the host's
 * lifecycle calls to one OfflineParameterUiViewModel created along with the function. Initialize
 * hands the view model the function component and then completes the operation. The view is
 * created on first request and receives the view model as its data context on the UI thread once
 * loaded. Apply, Close, Help and custom actions are forwarded unchanged. Close runs the view
 * model's close work, disposes it and only then completes the operation.
 */
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Deployment;

using SydaRio.DtmManager;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi
{
	[DtmUserInterfaceFunction(5)]
	[DtmUserInterfaceFunctionControlAttribute(UiControlType.Window)]
	public class OfflineParameterUiFunction : SydaRio.DtmManager.Gui.UiFunctionBase
	{
		private readonly OfflineParameterUiViewModel _viewModel;
		private OfflineParameterUi _uiControl;

		public OfflineParameterUiFunction()
		{
			_viewModel = new OfflineParameterUiViewModel(this);
		}

		protected override object CreateControl()
		{
			// Reuses one view instance across calls, so the data context set in OnControlLoaded
			// stays on the control that is returned.
			if (_uiControl == null)
			{
				_uiControl = new OfflineParameterUi();
			}

			return _uiControl;
		}


		protected override Fdt.Dtm.Ui.UiOperationMode GetOperationMode()
		{
			// The view model is constructed with ReadOnly, so the host sees Normal unless the mode
			// has become ReadWrite, which maps to Expert.
			if (_viewModel.OperationMode == OperationMode.ReadWrite)
			{
				return Fdt.Dtm.Ui.UiOperationMode.Expert;
			}
			else
			{
				return Fdt.Dtm.Ui.UiOperationMode.Normal;
			}
		}

		protected override void OnControlLoaded()
		{
			this.RunOnUiThread((context) =>
				_uiControl.DataContext = _viewModel,
				"ControlLoaded");
		}


		protected override void Initialize(ManualDtmOperation operation, Fdt.ProgressCallback progress)
		{
			_viewModel.Initialize(this.UserInterfaceFunctionComponent);
			operation.SetCompleted();
		}

		protected override void HandleApply()
		{
			_viewModel.HandleApply();
		}

		protected override void HandleClose()
		{
			_viewModel.HandleClose();
		}
		protected override void HandleHelp()
		{
			_viewModel.HandleHelp();
		}
		protected override void HandleCustomAction(int actionId)
		{
			_viewModel.HandleCustomAction(actionId);
		}

		protected override void Close(ManualDtmOperation operation, Fdt.ProgressCallback progress)
		{
			_viewModel.PerformCloseOperation(progress);
			_viewModel.Dispose();

			operation.SetCompleted();
		}
	}
}
