/*
 * Exposes the offline parameter screen to the host through the attribute-declared parameter UI
 * entry point, served as a WPF control. It forwards every lifecycle and toolbar call to one
 * OfflineParameterUiViewModel built in the constructor. The host is expected to call Initialize,
 * then CreateControl, then OnControlLoaded to bind the view model as DataContext. Close shuts the
 * view model down and disposes it.
 */
using Fdt.Deployment;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Gui;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi
{
	[DtmUserInterfaceFunction(UiType.ParameterUi)]
	[DtmUserInterfaceFunctionControl(UiControlType.WpfControl)]
	public class OfflineParameterUiFunction : UiFunctionBase
	{
		readonly OfflineParameterUiViewModel _viewModel;
		OfflineParameterUi _uiControl;

		public OfflineParameterUiFunction()
		{
			_viewModel = new OfflineParameterUiViewModel(this);
		}

		/// <summary>
		/// The control is created lazily and cached, so repeated calls return the same instance.
		/// That same instance is the one OnControlLoaded later binds to.
		/// </summary>
		protected override object CreateControl()
		{
			if (_uiControl == null)
			{
				_uiControl = new OfflineParameterUi();
			}

			return _uiControl;
		}

		/// <summary>
		/// Online maps to the host's Online mode; any other value falls back to Offline.
		/// </summary>
		protected override Fdt.Dtm.Ui.UiOperationMode GetOperationMode()
		{
			if(_viewModel.OperationMode == OperationMode.Online)
			{
				return Fdt.Dtm.Ui.UiOperationMode.Online;
			}
			return Fdt.Dtm.Ui.UiOperationMode.Offline;
		}

		protected override void OnControlLoaded()
		{
			// Assumes CreateControl has already run, since _uiControl is only assigned there. The
			// assignment is marshalled to the UI thread because DataContext belongs to a WPF
			// element.
			this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
		}

		protected override void Initialize(ManualDtmOperation operation, Fdt.ProgressCallback progress)
		{
			// The view model is initialized synchronously before the operation is marked
			// completed, so the host sees completion only after setup finishes.
			_viewModel.Initialize(UserInterfaceFunctionComponent);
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
			// The close operation runs before Dispose, so it still works on a live view model.
			// Completion is signalled last.
			_viewModel.PerformCloseOperation(progress);
			_viewModel.Dispose();
			operation.SetCompleted();
		}
	}
}
