/*
 * Shows a single method parameter and keeps its control synchronized with the method's working
 * copy. Initialize builds the control and asks the method for the parameter's current value. Each
 * edit sends a set request paired with a read-back, handled on a worker thread, and a list of
 * pending request ids lets only the last-arriving response of overlapping syncs update the
 * control. OK and Cancel first tell the method to keep or discard the working copy's changes, then
 * send the user's action and clear the prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.Utilities;
using ParameterControlCreator = Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns.ParameterControlCreator;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Shows one parameter of the method's working copy while the method runs. Edits go to the
    /// method (SetMethodParameterRequest) and are read back; OK applies the working copy's changes,
    /// Cancel drops them and ends the method.
    /// </summary>
    public class BuiltInGetParameterValueViewModel : BuiltInBaseViewModel
    {
        private ParameterControlViewModel _parameter;

        /// <summary>Only the newest of overlapping syncs of the control is applied.</summary>
        private readonly List<Guid> _pendingSyncRequests = new List<Guid>();

        public BuiltInGetParameterValueViewModel(IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            OkCommand = new RelayCommand(ExecuteOk, CanOkExecute);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        public ParameterControlViewModel Parameter
        {
            get { return _parameter; }
            set
            {
                // Handlers are detached from the old control before the swap and attached to the
                // new one after it, so only the current control drives syncing and the OK button.
                if (_parameter != null)
                {
                    _parameter.ControlSyncStateChanged -= HandleControlSyncStateChanged;
                    _parameter.EditFinished -= HandleControlEditFinished;
                    _parameter.PropertyChanged -= HandlePropertyChanged;
                }

                SetProperty(ref _parameter, value);
                if (_parameter != null)
                {
                    _parameter.ControlSyncStateChanged += HandleControlSyncStateChanged;
                    _parameter.EditFinished += HandleControlEditFinished;
                    _parameter.PropertyChanged += HandlePropertyChanged;
                }
            }
        }

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        /// <summary>Creates the parameter's control and reads its value from the method.</summary>
        public void Initialize(string parameterId, string valueType)
        {
            var dtmUiViewModel = MethodUserInputContentHost.DtmUiViewModel;
            // Parameter must be set before the read request is built, because the request takes
            // its id from Parameter.Id.
            Parameter = ParameterControlCreator.CreateParameterControl(parameterId, valueType, dtmUiViewModel, dtmUiViewModel.CurrentCulture);
            // The response comes back through ProcessResponseMessages on the UI thread.
            SendRequestMessages(new FdtList<DtmRequestMessage> { CreateGetMethodParametersRequest() });
        }

        protected override void ProcessResponseMessages(IEnumerable<DtmResponseMessage> responseMessages)
        {
            foreach (var responseMessage in responseMessages)
            {
                ProcessMessage(responseMessage);
            }

            base.ProcessResponseMessages(responseMessages);
        }

        private void ExecuteOk(object param)
        {
            // The changes are applied before the OK goes to the method.
            ApplyParametersChanges(true);
            SendUserInputResult(BuildUserInputResult(UserActionResultCode.Ok));
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private bool CanOkExecute(object param)
        {
            // OK stays enabled when there is no control, and otherwise only while the parameter is
            // not Invalid; HandlePropertyChanged re-queries this whenever State changes.
            return Parameter == null || Parameter.State != ParameterState.Invalid;
        }

        private void ExecuteCancel(object param)
        {
            // False tells the method to discard the working copy's changes before the Cancel
            // answer is sent.
            ApplyParametersChanges(false);
            SendUserInputResult(BuildUserInputResult(UserActionResultCode.Cancel));
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private static string BuildUserInputResult(UserActionResultCode actionResult)
        {
            XmlDocument xmlDocument = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, actionResult);
            return xmlDocument.OuterXml;
        }

        private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "State")
            {
                OkCommand.OnCanExecuteChanged();
            }
        }

        private void ApplyParametersChanges(bool applyChanges)
        {
            SendMethodUserInputRequest(new ApplyMethodParametersChangesRequest(MethodUserInputContentHost.InvokeId) { ApplyChanges = applyChanges });
        }

        private void HandleControlSyncStateChanged(object sender, EventArgs e)
        {
            var control = sender as ParameterControlViewModel;
            // Only controls using the WithApply strategy sync on a state change, and only while
            // valid; any control syncs when its edit finishes.
            if (control != null && control.SyncStrategy == SynchronizationStrategy.WithApply && control.Valid)
            {
                SynchronizeControlWithBusinessLogic(control);
            }
        }

        private void HandleControlEditFinished(object sender, EventArgs e)
        {
            var control = sender as ParameterControlViewModel;
            if (control != null)
            {
                SynchronizeControlWithBusinessLogic(control);
            }
        }

        /// <summary>Sends the edited value and reads it back, so the control shows what the method accepted.</summary>
        private void SynchronizeControlWithBusinessLogic(ParameterControlViewModel control)
        {
            // Unmodified or invalid values are never sent, and nothing is sent while the UI
            // function is stopping.
            if (control.SyncState != ControlSyncState.Modified || !control.Valid)
            {
                return;
            }

            if (MethodUserInputContentHost.CurrentUiState == UiFunctionState.Stopping)
            {
                return;
            }

            // The id is registered before sending, so the response handler can tell whether a
            // newer sync is still outstanding.
            var requestId = Guid.NewGuid();
            lock (_pendingSyncRequests)
            {
                _pendingSyncRequests.Add(requestId);
            }

            // The set and the read-back travel in one batch, so the read returns the value the
            // method holds after the set, and that is what the control then shows.
            var requestMessages = new FdtList<DtmRequestMessage>
            {
                new SetMethodParameterRequest(MethodUserInputContentHost.InvokeId) { ParameterId = control.Id, Value = control.GetParameterValue() },
                CreateGetMethodParametersRequest()
            };
            // Marks the sync as started; the response handler only applies results while the
            // control reports InSynchronization.
            control.OnSynchronizationStarted();

            MethodUserInputContentHost.DtmUiViewModel.SendRequestMessages(requestMessages, messages =>
            {
                // Responses are handled as a communication operation on a worker thread, not on
                // the UI thread.
                var operation = new DtmOperation("SynchronizeMethodParameter", context => HandleControlDataSyncResponseMessages(control, requestId, messages));
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(operation, DtmOperationExecutionType.CommunicationOperation, DtmOperationThreadType.WorkerThread);
            });
        }

        private void HandleControlDataSyncResponseMessages(ParameterControlViewModel control, Guid requestId, IEnumerable<DtmResponseMessage> messages)
        {
            // Example: two edits send syncs 1 and 2. If response 1 arrives first, 2 is still
            // pending and response 1 is dropped; response 2 then finds the list empty and is
            // applied. Whichever response arrives last is the one applied.
            lock (_pendingSyncRequests)
            {
                _pendingSyncRequests.Remove(requestId);
                // A newer sync of the control is pending: its response updates the control.
                if (_pendingSyncRequests.Count > 0)
                {
                    return;
                }
            }

            // If the control no longer reports InSynchronization, the result is dropped and
            // OnSynchronizationDone is not called.
            if (control.SyncState != ControlSyncState.InSynchronization)
            {
                return;
            }

            foreach (var responseMessage in messages)
            {
                ProcessMessage(responseMessage);
            }

            control.OnSynchronizationDone();
        }

        private MethodUserInputRequestBase CreateGetMethodParametersRequest()
        {
            // Reads only this prompt's parameter, from the cache, under the method page's invoke
            // id.
            return new GetMethodParametersRequest(MethodUserInputContentHost.InvokeId)
            {
                ParameterIds = new List<string> { Parameter.Id },
                DataSource = DataSource.Cache
            };
        }

        private void ProcessMessage(DtmResponseMessage responseMessage)
        {
            var getMethodParametersResponse = responseMessage as GetMethodParametersResponse;
            if (getMethodParametersResponse != null)
            {
                ParameterUiInfo parameterUiInfo;
                // Responses without infos, or without an entry for this parameter's id, leave the
                // control unchanged.
                if (getMethodParametersResponse.ParameterInfos != null && getMethodParametersResponse.ParameterInfos.TryGetValue(Parameter.Id, out parameterUiInfo))
                {
                    Parameter.Update(parameterUiInfo);
                }

                return;
            }

            var errorResponse = responseMessage as ErrorResponse;
            if (errorResponse != null)
            {
                // Errors are only logged, under this class's name; responses of other types are
                // ignored.
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, errorResponse.ErrorDescription);
            }
        }
    }
}
