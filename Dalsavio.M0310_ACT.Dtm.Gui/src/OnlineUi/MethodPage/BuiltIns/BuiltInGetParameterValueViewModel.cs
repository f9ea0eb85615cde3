/*
 * Shows one method parameter for the user to read and edit while a device method waits for input,
 * then reports OK or Cancel back to the method. Initialize builds the matching control through
 * ParameterControlCreator and sends a request to read the parameter's current value;
 * GetMethodParametersResponse replies then update that control. Control edit events send a set
 * request and a fresh get request together. Each such pair is tracked in a locked pending list, so
 * a reply is applied only when no newer request for that control is still waiting. OK or Cancel
 * first asks to apply or discard the changes, then sends the user input result and clears the
 * host's input content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using Dalsavio.G0310.Dtm.Shared.Method.Common;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;




namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInGetParameterValueViewModel : BuiltInBaseViewModel
    {
        #region Private Members

        /// <summary>
        /// The single control shown on this page. It is swapped only through the Parameter setter,
        /// so its event handlers move with it.
        /// </summary>
        private ParameterControlViewModel _parameter;
        private string _displayMessage;
        private bool _showDisplayMessage;

        /// <summary>
        /// Sync requests still waiting for their reply. Entries are added on the calling thread and
        /// removed by the worker-thread operation, so every access takes a lock on the list itself.
        /// </summary>
        private readonly List<SyncRequestInfo> _pendingSyncRequests = new List<SyncRequestInfo>();

        #endregion



        #region Constructor

        public BuiltInGetParameterValueViewModel(IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            // OK stays disabled while the control's State is Invalid; HandlePropertyChanged
            // re-queries this whenever State changes.
            OkCommand = new RelayCommand(ExecuteOk, CanOkExecute);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        #endregion



        #region Public Properties

        public string DisplayMessage
        {
            get { return _displayMessage; }
            set { SetProperty(ref _displayMessage, value, "DisplayMessage"); }
        }

        public bool ShowDisplayMessage
        {
            get { return _showDisplayMessage; }
            set { SetProperty(ref _showDisplayMessage, value, "ShowDisplayMessage"); }
        }

        public ParameterControlViewModel Parameter
        {
            get { return _parameter; }
            // Handlers are detached from the old control before the field changes and attached to
            // the new one afterwards; without this, a replaced control would keep pushing sync,
            // edit and State events into this view model.
            set
            {
                if (_parameter != null)
                {
                    _parameter.ControlSyncStateChanged -= HandleControlSyncStateChanged;
                    _parameter.EditStarted -= HandleControlEditStarted;
                    _parameter.EditFinished -= HandleControlEditFinished;
                    _parameter.PropertyChanged -= HandlePropertyChanged;
                }
                SetProperty(ref _parameter, value, "Parameter");
                if (_parameter != null)
                {
                    _parameter.ControlSyncStateChanged += HandleControlSyncStateChanged;
                    _parameter.EditStarted += HandleControlEditStarted;
                    _parameter.EditFinished += HandleControlEditFinished;
                    _parameter.PropertyChanged += HandlePropertyChanged;
                }
            }
        }

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        #endregion



        #region Public Methods

        /// <summary>
        /// Parameter is null until this runs, and CanOkExecute and every request builder read it,
        /// so this call sets the page up before the commands are used.
        /// </summary>
        public void Initialize(string parameterId, string valueType, string displayMessage)
        {
            DisplayMessage = displayMessage;
            // The message area is shown only for a non-null, non-empty message; for example, an
            // empty message hides it.
            ShowDisplayMessage = !string.IsNullOrEmpty(displayMessage);

            var culture = MethodUserInputContentHost.DtmUiViewModel.CurrentCulture;
            // The factory throws for an unsupported valueType, and in that case no read request is
            // sent.
            Parameter = ParameterControlCreator.CreateParameterControl(parameterId, valueType, MethodUserInputContentHost.DtmUiViewModel, culture);

            var requestMessages = new FdtList<Fdt.Dtm.DtmRequestMessage>();

            // 读取参数值
            var userInputRequest = CreateGetMethodParametersRequest();
            requestMessages.Add(userInputRequest);

            SendRequestMessages(requestMessages);
        }

        #endregion



        #region Protected Methods


        /// <summary>
        /// Each GetMethodParametersResponse in the batch updates the control. The base
        /// implementation is called after the loop even when an exception stopped the loop early
        /// and was logged.
        /// </summary>
        protected override void ProcessResponseMessages(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            try
            {
                foreach (var responseMessage in responseMessages)
                {
                    if (responseMessage is GetMethodParametersResponse)	// 如果参数读取成功
                    {
                        HandleGetMethodParametersResponse((GetMethodParametersResponse)responseMessage);
                    }
                }
            }
            catch (Exception exception)
            {
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this, exception, "Error occurs while processing UI response response messages.");
            }
            base.ProcessResponseMessages(responseMessages);
        }

        #endregion



        #region Private Methods

        private void ExecuteOk(Object param)
        {
            // The apply request is sent with true, keeping the edits, before the OK result goes
            // out; the input content is cleared last.
            ApplyParametersChanges(true);

            var userInputResult = BuildUserInputResult(false);

            SendUserInputResult(userInputResult);

            MethodUserInputContentHost.ClearUserInputContent();
        }

        private Boolean CanOkExecute(object obj)
        {
            return Parameter.State != ParameterState.Invalid;
        }

        private void ExecuteCancel(Object param)
        {
            // Cancel sends the same apply request with false, discarding the edits, and reports
            // CancelClicked.
            ApplyParametersChanges(false);

            var userInputResult = BuildUserInputResult(true);

            SendUserInputResult(userInputResult);

            MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// The result carries only the standard action code set on the template. The parameter
        /// value itself travels in the set and apply requests, not in this XML.
        /// </summary>
        private String BuildUserInputResult(Boolean cancelClicked)
        {
            XmlDocument xmlDocument = Dalsavio.G0310.Dtm.Shared.Method.Utilities.UserInputResultXmlHelper.GetUserInputResultTemplate();

            UserActionResultCode userActionResultCode = cancelClicked ? UserActionResultCode.CancelClicked : UserActionResultCode.OkClicked;
            // 设置标准输入动作
            Dalsavio.G0310.Dtm.Shared.Method.Utilities.UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, userActionResultCode);

            return xmlDocument.OuterXml;
        }

        private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "State")
            {
                // Only State changes are relevant here, because State is the only value
                // CanOkExecute reads.
                OkCommand.OnCanExecuteChanged();
            }
        }

        private void ApplyParametersChanges(bool applyChanges)
        {
            var requestMessages = new FdtList<Fdt.Dtm.DtmRequestMessage>();

            var userInputRequest = CreateApplyMethodParametersChanges(applyChanges);
            requestMessages.Add(userInputRequest);

            SendRequestMessages(requestMessages);
        }

        /// <summary>
        /// Only WithApply controls sync on a sync-state change, and only while their data is valid;
        /// the other strategies sync from EditFinished.
        /// </summary>
        private void HandleControlSyncStateChanged(object sender, EventArgs e)
        {
            var control = sender as ParameterControlViewModel;
            if (control == null)
                return;

            if ((control.SyncStrategy == SynchronizationStrategy.WithApply) && control.Valid)
            {
                SynchronizeControlWithBusinessLogic(control);
            }
        }

        private void HandleControlEditStarted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OnTextCompleted, OnTextChanged and WithApply all sync when an edit finishes; for any
        /// other strategy, nothing happens here.
        /// </summary>
        private void HandleControlEditFinished(object sender, EventArgs e)
        {
            var control = sender as ParameterControlViewModel;
            if (control == null)
                return;

            // 如果采用OnTextChanged或者WithApply策略
            if (control.SyncStrategy == SynchronizationStrategy.OnTextCompleted
                || control.SyncStrategy == SynchronizationStrategy.OnTextChanged
                || control.SyncStrategy == SynchronizationStrategy.WithApply)
            {
                SynchronizeControlWithBusinessLogic(control);
            }
        }

        /// <summary>
        /// Three early returns keep the request from going out: the control has no Modified change,
        /// the host is busy with its watchdog, or the data is invalid.
        /// </summary>
        private void SynchronizeControlWithBusinessLogic(ParameterControlViewModel parameterControlViewModel)
        {
            // 如果控件没有待同步的修改，不继续执行
            if (parameterControlViewModel.SyncState != ControlSyncState.Modified)
                return;

            if (MethodUserInputContentHost.CurrentUiState == UiFunctionState.BusyWithWatchdog)
                return;

            // 如果数据非法,不同步
            if (!parameterControlViewModel.Valid)
                return;

            // The id is captured for the callback so the pending entries can be matched by control
            // when the reply comes back.
            string controlId = parameterControlViewModel.Id;

            var requestMessages = new FdtList<Fdt.Dtm.DtmRequestMessage>();

            // 发送数据
            var setRequest = CreateSetMethodParameterRequest(parameterControlViewModel);
            requestMessages.Add(setRequest);

            // Create sync request and add to pending list.
            var syncRequestInfo = new SyncRequestInfo(controlId);
            // The entry is registered before the batch is sent, so the reply handler can find and
            // remove it by RequestId.
            lock (_pendingSyncRequests)
            {
                _pendingSyncRequests.Add(syncRequestInfo);
            }

            // 读取新的数据
            var getRequest = CreateGetMethodParametersRequest();
            // The get request follows the set in the same batch, so the reply includes the
            // parameter read back after the write.
            requestMessages.Add(getRequest);

            parameterControlViewModel.OnSynchronizationStarted();

            // The callback does not process the replies itself. It starts a DtmOperation as a
            // communication operation on a worker thread, which runs
            // HandleControlDataSyncResponseMessages with the captured control id and request id.
            MethodUserInputContentHost.DtmUiViewModel.SendRequestMessages(requestMessages, messages =>
            {
                var operation = new DtmOperation("SynchronizeMethodParameter", (context) => HandleControlDataSyncResponseMessages(controlId, syncRequestInfo.RequestId, messages));
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(operation, DtmOperationExecutionType.CommunicationOperation, DtmOperationThreadType.WorkerThread);
            });
        }

        /// <summary>
        /// Removes its own pending entry, then looks for another pending entry for the same
        /// control. Example: edits A then B on one control leave two entries. If A's reply arrives
        /// first, B is still pending, so A's reply is ignored and B's reply, arriving later, is
        /// applied. If B's reply comes first, it is skipped instead. The reply applied is always
        /// the one that finds no other entry left.
        /// </summary>
        private void HandleControlDataSyncResponseMessages(string controlId, Guid requestId, IEnumerable<Fdt.Dtm.DtmResponseMessage> messages)
        {
            var control = Parameter;
            SyncRequestInfo anotherRequest;
            lock (_pendingSyncRequests)
            {
                var pendingSyncInfo = _pendingSyncRequests.FirstOrDefault(it => it.RequestId == requestId);
                if (pendingSyncInfo != null)
                {
                    _pendingSyncRequests.Remove(pendingSyncInfo);
                }

                anotherRequest = _pendingSyncRequests.FirstOrDefault(it => it.ControlId == controlId);
            }
            // 如果此次请求并不是最新请求,则直接返回
            if (anotherRequest != null)
                return;

            // 如果控件已经同步状态改变,则不处理响应消息
            if (control == null || control.SyncState != ControlSyncState.InSynchronization)
                return;

            try
            {
                foreach (var responseMessage in messages)
                {
                    ProcessMessage(responseMessage);
                }
                // OnSynchronizationDone is skipped when an exception leaves the loop; that
                // exception is then only logged.
                control.OnSynchronizationDone();
            }
            catch (Exception exception)
            {
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(this, exception, "Error occurs while processing control data synchronization response response message.");
            }
        }

        /// <summary>
        /// Asks for just the one shown parameter, read from the RAM data source, under the host's
        /// InvokeId.
        /// </summary>
        private Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase CreateGetMethodParametersRequest()
        {
            var parameterIds = new List<String>
			                       {
			                           Parameter.Id
			                       };

            return new GetMethodParametersRequest(MethodUserInputContentHost.InvokeId)
            {
                ParameterIds = parameterIds,
                DataSource = DataSource.Ram
            };
        }

        private Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase CreateSetMethodParameterRequest(ParameterControlViewModel parameterControlViewModel)
        {
            // Value is taken from the control's GetParameterValue when the sync request is built.
            return new SetMethodParameterRequest(MethodUserInputContentHost.InvokeId)
            {
                ParameterId = parameterControlViewModel.Id,
                Value = parameterControlViewModel.GetParameterValue()
            };
        }

        private Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase CreateApplyMethodParametersChanges(Boolean applyChanges)
        {
            return new ApplyMethodParametersChangesRequest(MethodUserInputContentHost.InvokeId)
            {
                ApplyChanges = applyChanges
            };
        }

        /// <summary>
        /// Null messages are skipped, an ErrorResponse is only logged through LogError, and any
        /// other message type is ignored. Exceptions are caught here, so the loop in the reply
        /// handler continues with the next message.
        /// </summary>
        private void ProcessMessage(Fdt.Dtm.DtmResponseMessage dtmResponseMessage)
        {
            if (dtmResponseMessage == null)
                return;
            try
            {
                if (dtmResponseMessage is GetMethodParametersResponse)
                {
                    var getNewValueResponse = (GetMethodParametersResponse)dtmResponseMessage;
                    HandleGetMethodParametersResponse(getNewValueResponse);
                }
                else if(dtmResponseMessage is ErrorResponse)
                {
                    var errorResponse = (ErrorResponse) dtmResponseMessage;
                    LogError(errorResponse.ErrorDescription);
                   
                }
            }
            catch (Exception ex)
            {
                LogException("ProcessMessages", ex);
            }
        }

        /// <summary>
        /// Entries for other parameters in the reply are ignored, and a missing key leaves the
        /// control unchanged. Exceptions thrown by Update are caught and logged here.
        /// </summary>
        private void HandleGetMethodParametersResponse(GetMethodParametersResponse getMethodParametersResponse)
        {
            try
            {
                if (getMethodParametersResponse.ParameterInfos.ContainsKey(Parameter.Id))
                {
                    ParameterUiInfo parameterUiInfo = getMethodParametersResponse.ParameterInfos[Parameter.Id];
                    Parameter.Update(parameterUiInfo);
                }
            }
            catch (Exception ex)
            {
                LogException("Update Control Data", ex);
            }
        }

        /// <summary>
        /// Logs only when the host's view model, its component and its logger all exist; otherwise
        /// the exception is dropped. Example: classification "Update Control Data" with exception
        /// message "x" logs "classification:Update Control Data. Exception Message:x.".
        /// </summary>
        private void LogException(string classification, Exception exception)
        {
            IDtmUiViewModel dtmUiViewModel = MethodUserInputContentHost.DtmUiViewModel;

            if (dtmUiViewModel != null && dtmUiViewModel.UserInterfaceFunctionComponent != null &&
                dtmUiViewModel.UserInterfaceFunctionComponent.Logger != null)
            {
                string message = string.Format("classification:{0}. Exception Message:{1}.", classification,
                                               exception.Message);
                dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, exception, message);
            }
        }

        /// <summary>
        /// Uses the same null chain as LogException and logs the error text unchanged under the
        /// class name.
        /// </summary>
        private void LogError(string errorMessage)
        {
            IDtmUiViewModel dtmUiViewModel = MethodUserInputContentHost.DtmUiViewModel;

            if (dtmUiViewModel != null && dtmUiViewModel.UserInterfaceFunctionComponent != null && dtmUiViewModel.UserInterfaceFunctionComponent.Logger != null)
            {
                dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, errorMessage);
            }
        }

        #endregion



        #region Inner Classes

        /// <summary>
        /// Pairs a control id with a fresh Guid, so two requests for the same control can be told
        /// apart when their replies arrive.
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

        #endregion
    }
}
