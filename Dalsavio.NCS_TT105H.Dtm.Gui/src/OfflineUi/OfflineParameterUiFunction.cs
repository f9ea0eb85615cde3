/*
 * Connects the offline parameter view model and its WPF control to the framework's user-interface
 * lifecycle. The constructor builds the view model once, passing this object to it. CreateControl
 * creates the control lazily, and OnControlLoaded then binds the view model to it as its data
 * context. Initialize, Apply, Close, Help and custom actions are forwarded to the view model,
 * which holds all page and language state. This class only passes calls through and signals when
 * operations complete.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Fdt;
using Fdt.Dtm;
using Fdt.Deployment;
using Fdt.Datatypes;
using Fdt.Dtm.Ui;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Utils;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT105H.Dtm.Gui.Resources;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// User Interface Function for offline parameter
    /// </summary>
    [DtmUserInterfaceFunction(Constants.OfflineParameterUiFunctionId)] // UiTab 5 (Offline)
    [DtmUserInterfaceFunctionControl(UiControlType.Custom)]
    public class OfflineParameterUiFunction : UiFunctionBase
    {
        /// <summary>
        /// Created once in the constructor and kept for the object's lifetime; Close disposes it,
        /// so it must not be used afterwards.
        /// </summary>
        private readonly OfflineParameterUiViewModel _viewModel;
        /// <summary>
        /// Stays null until CreateControl runs; OnControlLoaded reads it without a check, so it
        /// relies on CreateControl having run first.
        /// </summary>
        private OfflineParameterUi _uiControl;

        /// <summary>
        /// Default constructor, required by Device-Db to locate the UserInterface
        /// </summary>
        public OfflineParameterUiFunction()
        {
            _viewModel = new OfflineParameterUiViewModel(this);
        }

        /// <summary>
        /// Create the custom WPF control which should be displayed in this DTM user interface
        /// Typically derived from SydaRio.DtmManager.Gui.DtmUiControlBase.
        /// Called once, the first time the user interface is requested for display.
        /// </summary>
        protected override object CreateControl()
        {
            // The null check makes repeated requests return the same control instance rather than
            // building a new one each time.
            if (_uiControl == null)
            {
                _uiControl = new OfflineParameterUi();
            }
            return _uiControl;
        }

        protected override UiOperationMode GetOperationMode()
        {
            // Only OperationMode.Standalone is reported as Offline; every other mode value is
            // reported as Online.
            return _viewModel.OperationMode == OperationMode.Standalone ? UiOperationMode.Offline : UiOperationMode.Online;
        }

        protected override void OnControlLoaded()
        {
            // The WPF control is thread-affine, so the DataContext assignment is posted to the UI
            // thread instead of being done on the calling thread; the string labels the queued
            // call.
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            // The operation is marked completed only after the view model's Initialize has
            // returned, so the framework sees initialization as finished once the view model has
            // its component.
            _viewModel.Initialize(UserInterfaceFunctionComponent);
            operation.SetCompleted();
        }

        /// <summary>
        /// Apply, Close, Help and custom action handling are all delegated unchanged to the view
        /// model.
        /// </summary>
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

        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            // Final processing before the user interface is closed
            _viewModel.PerformCloseOperation(progress);
            // Dispose comes after PerformCloseOperation so the close work can still use the view
            // model; the operation is completed last.
            _viewModel.Dispose();
            operation.SetCompleted();
        }
    }
}
