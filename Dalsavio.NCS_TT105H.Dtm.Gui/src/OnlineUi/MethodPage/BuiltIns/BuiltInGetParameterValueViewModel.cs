/*
 * Asks the user for one method parameter value and keeps the shown value in step with the business
 * logic while it is edited. Initialize builds the parameter control and requests its current value
 * from the cache; the reply arrives through ProcessResponseMessages and updates the control. Edits
 * raise sync events that send a set request followed by a get request in one batch. Each batch
 * records a pending entry, so only the newest reply for a control is applied. OK sends an
 * apply-changes request with true, and Cancel sends one with false. Each then sends a Continue or
 * Cancel result and clears the host's content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.Method.Utilities;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;

using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInGetParameterValueViewModel : BuiltInBaseViewModel
    {
        /// <summary>
        /// Tags one set-then-get batch for a control with a fresh GUID, so its reply can be matched
        /// to it and replies to older batches for the same control can be recognised.
        /// </summary>
        private class SyncRequestInfo
        {
            public SyncRequestInfo(string controlId)
            {
                ControlId = controlId;
                RequestId = Guid.NewGuid();
            }

            public string ControlId { get; private set; }

            public Guid RequestId { get; private set; }
        }

        private ParameterControlViewModel _parameter;
        /// <summary>
        /// Batches sent but not yet answered. An entry is removed when its reply is handled; an
        /// entry still left for the same control id means another batch for that control is
        /// unanswered.
        /// </summary>
        private readonly List<SyncRequestInfo> _pendingSyncRequests = new List<SyncRequestInfo>();

        public BuiltInGetParameterValueViewModel(IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            // Only OK has a can-execute check; it is re-queried from HandlePropertyChanged.
            OkCommand = new RelayCommand(ExecuteOk, CanOkExecute);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        private bool CanOkExecute(object obj)
        {
            // OK stays disabled while the parameter's State is Invalid and is enabled in every
            // other state.
            return this.Parameter.State != ParameterExposure.ParameterState.Invalid;
        }

        public ParameterControlViewModel Parameter
        {
            get
            {
                return this._parameter;
            }

            set
            {
                // Handlers are removed from the old control before the swap and added to the new
                // one after it. A replaced control then cannot start syncs or OK re-checks here,
                // and assigning null leaves nothing subscribed.
                if (this._parameter != null)
                {
                    this._parameter.ControlSyncStateChanged -= HandleControlSyncStateChanged;
                    this._parameter.EditStarted -= HandleControlEditStarted;
                    this._parameter.EditFinished -= HandleControlEditFinished;
                    this._parameter.PropertyChanged -= HandlePropertyChanged;
                }

                this.SetProperty(ref this._parameter, value);

                if (this._parameter != null)
                {
                    this._parameter.ControlSyncStateChanged += HandleControlSyncStateChanged;
                    this._parameter.EditStarted += HandleControlEditStarted;
                    this._parameter.EditFinished += HandleControlEditFinished;
                    this._parameter.PropertyChanged += HandlePropertyChanged;
                }
            }
        }

        /// <summary>
        /// Typed as RelayCommand rather than ICommand so OnCanExecuteChanged can be raised on it.
        /// </summary>
        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        public void Initialize(string parameterId, string valueType)
        {
            // The control must exist first because CreateGetMethodParametersRequest reads
            // Parameter.Id; its reply is later matched to the control by that id.
            var culture = MethodUserInputContentHost.DtmUiViewModel.CurrentCulture;
            this.Parameter = ParameterControlCreator.CreateParameterControl(
                                                        parameterId,
                                                        valueType,
                                                        MethodUserInputContentHost.DtmUiViewModel, 
                                                        culture);
            var requests = new FdtList<DtmRequestMessage>();
            MethodUserInputRequestBase request = CreateGetMethodParametersRequest();
            requests.Add(request);
            SendRequestMessages(requests);
        }

        /// <summary>
        /// Handles replies sent through the base path, such as the initial get from Initialize.
        /// Each GetMethodParametersResponse updates the control and other message types are
        /// ignored. An exception stops the loop and is logged instead of propagating.
        /// </summary>
        protected override void ProcessResponseMessages(IEnumerable<DtmResponseMessage> responseMessages)
        {
            try
            {
                foreach (var responseMessage in responseMessages)
                {
                    if (responseMessage is GetMethodParametersResponse getMethodParameterResponse)
                    {
                        HandleGetMethodParametersResponse(getMethodParameterResponse);
                    }
                }
            }
            catch (Exception exception)
            {
                this.MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this, exception, "Error occurs while processing UI response response messages.");
            }

            base.ProcessResponseMessages(responseMessages);
        }

        private void ExecuteOk(object param)
        {
            // Changes are committed by an apply request with true, sent ahead of the Continue
            // result; Cancel mirrors this with false before its Cancel result.
            this.ApplyParametersChanges(applyChanges: true);
            var input = this.BuildUserInputResult(cancelClicked: false);
            this.SendUserInputResult(input);

            this.MethodUserInputContentHost.ClearUserInputContent();
        }

        private void ExecuteCancel(object param)
        {
            this.ApplyParametersChanges(applyChanges: false);
            var input = this.BuildUserInputResult(cancelClicked: true);
            this.SendUserInputResult(input);

            this.MethodUserInputContentHost.ClearUserInputContent();
        }

        private string BuildUserInputResult(bool cancelClicked)
        {
            var xmlDocument = UserInputResultXmlHelper.GetUserInputResultTemplate();
            var userActionResult = cancelClicked ? UserActionResultCode.Cancel : UserActionResultCode.Continue;
            UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, userActionResult);
            return xmlDocument.OuterXml;
        }

        private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the control's State can change CanOkExecute's answer, so OK's
            // can-execute is re-raised just then.
            if (e.PropertyName == "State")
            {
                this.OkCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// Sent as its own one-item batch, apart from the sync batches; ApplyChanges is true on OK
        /// and false on Cancel.
        /// </summary>
        private void ApplyParametersChanges(bool applyChanges)
        {
            var requests = new FdtList<DtmRequestMessage>();
            MethodUserInputRequestBase request = this.CreateApplyMethodParametersChanges(applyChanges);
            requests.Add(request);
            this.SendRequestMessages(requests);
        }

        private void HandleControlSyncStateChanged(object sender, EventArgs e)
        {
            var parameterControlViewModel = sender as ParameterControlViewModel;

            if (parameterControlViewModel == null)
            {
                return;
            }

            // Only the DataChanged strategy syncs on a sync-state change, and only while the
            // control's value is valid; the other strategies wait for the edit to finish.
            if ((parameterControlViewModel.SyncStrategy == SynchronizationStrategy.DataChanged)
                && parameterControlViewModel.Valid)
            {
                this.SynchronizeControlWithBusinessLogic(parameterControlViewModel);
            }
        }

        private void HandleControlEditStarted(object sender, EventArgs e)
        {
            // Currently it does nothing.
        }

        private void HandleControlEditFinished(object sender, EventArgs e)
        {
            var parameterControlViewModel = sender as ParameterControlViewModel;

            if (parameterControlViewModel == null)
            {
                return;
            }

            // ExplicitRequest, Continuous and DataChanged sync when an edit ends; any other
            // strategy does not sync from this handler.
            if ((parameterControlViewModel.SyncStrategy == SynchronizationStrategy.ExplicitRequest)
                    || (parameterControlViewModel.SyncStrategy == SynchronizationStrategy.Continuous)
                    || (parameterControlViewModel.SyncStrategy == SynchronizationStrategy.DataChanged))
            {
                this.SynchronizeControlWithBusinessLogic(parameterControlViewModel);
            }
        }

        private void SynchronizeControlWithBusinessLogic(ParameterControlViewModel parameterControlViewModel)
        {
            // Three guards: nothing is sent unless the control holds an unsent modification, the
            // UI function is not stopping, and the value is valid.
            if (parameterControlViewModel.SyncState != ControlSyncState.Modified)
            {
                return;
            }

            if (this.MethodUserInputContentHost.CurrentUiState == UiFunctionState.Stopping)
            {
                return;
            }

            if (!parameterControlViewModel.Valid)
            {
                return;
            }

            var controlId = parameterControlViewModel.Id;
            var requests = new FdtList<DtmRequestMessage>();

            // Request to set parameter value.
            var setParameterRequest = CreateSetMethodParameterRequest(parameterControlViewModel);
            requests.Add(setParameterRequest);

            // The pending entry is recorded before the batch is sent, so it exists by the time the
            // reply is handled.
            var syncRequestInfo = new SyncRequestInfo(controlId);
            _pendingSyncRequests.Add(syncRequestInfo);

            // Request to get parameter value.
            var getParameterRequest = this.CreateGetMethodParametersRequest();
            // The get follows the set in the same list, so the reply can carry the value as read
            // after the set.
            requests.Add(getParameterRequest);

            // Notify the control that the synchronization has started.
            parameterControlViewModel.OnSynchronizationStarted();

            // The callback captures controlId and this batch's syncRequestInfo, so the reply is
            // tied to exactly this batch.
            MethodUserInputContentHost.DtmUiViewModel.SendRequestMessages(requests, ProcessResponses);

            void ProcessResponses(IEnumerable<DtmResponseMessage> messages)
            {
                var dtmOperation = new DtmOperation(
                                                  "SynchronizeMethodParameter",
                                                  context => this.HandleControlDataSyncResponseMessages(controlId, syncRequestInfo.RequestId, messages));

                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(
                                                  dtmOperation,
                                                  DtmOperationExecutionType.Asynchronous,
                                                  DtmOperationThreadType.UiThread);
            }
        }

        private void HandleControlDataSyncResponseMessages(string controlId, Guid requestId, IEnumerable<DtmResponseMessage> messages)
        {
            // Example: two quick edits send batches A then B for control X. When A's reply
            // arrives, A is removed but B is still pending for X, so A's reply is dropped. When
            // B's reply arrives nothing else is pending for X, so B's values are applied.
            var control = Parameter;
            var controlRequest = _pendingSyncRequests.FirstOrDefault(it => it.RequestId == requestId);
            if (controlRequest != null)
            {
                _pendingSyncRequests.Remove(controlRequest);
            }

            var otherControlRequest = _pendingSyncRequests.FirstOrDefault(it => it.ControlId == controlId);
            if (otherControlRequest != null)
            {
                // Only the last control synchronization response message should be handled.
                return;
            }

            // A reply is also dropped when there is no control or it is no longer in the
            // Synchronizing state.
            if (control == null || control.SyncState != ControlSyncState.Synchronizing)
            {
                return;
            }

            try
            {
                foreach (var responseMessage in messages)
                {
                    // ProcessMessage catches its own failures, so one bad message neither stops
                    // the loop nor skips OnSynchronizationDone.
                    this.ProcessMessage(responseMessage);
                }

                // Notify the control of synchronization done.
                control.OnSynchronizationDone();
            }
            catch (Exception exception)
            {
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this, exception, "Error occurs while processing control data synchronization response response message.");
            }
        }

        private MethodUserInputRequestBase CreateGetMethodParametersRequest()
        {
            // Asks only for this view model's single parameter, read from the cache data source;
            // Parameter must be set before this is called.
            var idCollection = new List<string>()
                               {
                                   this.Parameter.Id
                               };

            var request = new GetMethodParametersRequest(this.MethodUserInputContentHost.InvokeId)
                          {
                              ParameterIds = idCollection,
                              DataSource = ParameterExposure.DataSource.Cache,
                          };
            return request;
        }

        private MethodUserInputRequestBase CreateSetMethodParameterRequest(ParameterControlViewModel parameterControlViewModel)
        {
            var setParameterRequest = new SetMethodParameterRequest(this.MethodUserInputContentHost.InvokeId)
                                      {
                                          ParameterId = parameterControlViewModel.Id,
                                          Value = parameterControlViewModel.GetParameterValue()
                                      };
            return setParameterRequest;
        }

        private MethodUserInputRequestBase CreateApplyMethodParametersChanges(bool applyChanges)
        {
            var applyChangesRequest = new ApplyMethodParametersChangesRequest(this.MethodUserInputContentHost.InvokeId)
                                      {
                                          ApplyChanges = applyChanges
                                      };
            return applyChangesRequest;
        }

        /// <summary>
        /// Process message.
        /// </summary>
        /// <param name="dtmResponseMessage">The DTM response message.</param>
        private void ProcessMessage(DtmResponseMessage dtmResponseMessage)
        {
            // Null messages are skipped; any type other than a get reply or an ErrorResponse is
            // ignored.
            if (dtmResponseMessage == null)
            {
                return;
            }

            try
            {
                if (dtmResponseMessage is GetMethodParametersResponse getMethodParametersResponse)
                {
                    this.HandleGetMethodParametersResponse(getMethodParametersResponse);
                }
                else if (dtmResponseMessage is ErrorResponse errorResponse)
                {
                    this.LogError(errorResponse.ErrorDescription);
                }
            }
            catch (Exception exception)
            {
                this.LogException("ProcessMessages", exception);
            }
        }

        private void HandleGetMethodParametersResponse(GetMethodParametersResponse getMethodParametersResponse)
        {
            try
            {
                // A reply that lacks this parameter's id leaves the control unchanged; update
                // failures are logged, not thrown.
                if (getMethodParametersResponse.ParameterInfos.ContainsKey(this.Parameter.Id))
                {
                    ParameterUiInfo parameterUiInfo = getMethodParametersResponse.ParameterInfos[this.Parameter.Id];
                    this.Parameter.Update(parameterUiInfo);
                }
            }
            catch (Exception e)
            {
                this.LogException("Update Control Data", e);
            }
        }

        private void LogException(string classification, Exception exception)
        {
            var dtmUiViewModel = this.MethodUserInputContentHost.DtmUiViewModel;
            // Logging is skipped silently if the host's view model, its function component or the
            // logger is null. The message joins the classification and the exception text, e.g.
            // "classification:ProcessMessages. Exception Message:" followed by the exception's
            // message.
            if (dtmUiViewModel != null
                && dtmUiViewModel.UserInterfaceFunctionComponent != null
                && dtmUiViewModel.UserInterfaceFunctionComponent.Logger != null)
            {
                var logMessage = $"classification:{classification}. Exception Message:{exception.Message}.";
                dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this.GetType().Name, exception, logMessage);
            }
        }

        private void LogError(string errorMessage)
        {
            var dtmUiViewModel = this.MethodUserInputContentHost.DtmUiViewModel;
            if (dtmUiViewModel != null
                && dtmUiViewModel.UserInterfaceFunctionComponent != null
                && dtmUiViewModel.UserInterfaceFunctionComponent.Logger != null)
            {
                // Uses the same null-chain guard as LogException but logs the error text with no
                // exception.
                dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this.GetType().Name, errorMessage);
            }
        }
    }
}
