/*
 * Handles UI messages for the online parameter function of the device. Method-related messages go
 * to a MethodMessageHandler, a RunMethodRequest starts one of five device commands, and every
 * other message goes to the base handler, which also builds the InitializeDtmUiResponse whose
 * header lines are rearranged here. Each device command asks the user to confirm, sets a value on
 * one physical-block parameter of the online dataset, writes it through a synchronous Profibus
 * DPv1 bus-mapping transaction, and shows the packed error code as a message. A
 * SetControlDataRequest applies a UI value to a working copy, and in online mode writes it and the
 * parameters it influences to the device before asking the UI to refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Profibus;
using Fdt.Datatypes.Profibus;
using Fdt.Dtm;
using Fdt.Frame.AuditTrail;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    public class OnlineUiMessageHandler : OnlineUiMessageHandlerBase
    {
        /// <summary>
        /// Created in the constructor and disposed in Unregister; it gets the first chance at every
        /// request in ProcessRequest.
        /// </summary>
        readonly MethodMessageHandler _methodMessageHandler;

        public OnlineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
            // The method handler takes the UI culture current when this handler is constructed.
            _methodMessageHandler = new MethodMessageHandler(deviceModel, CurrentUiCulture);
        }

        public override void Unregister()
        {
            // The method handler is disposed before the base unregistration runs.
            _methodMessageHandler.Dispose();
            base.Unregister();
        }

        /// <summary>
        /// Dispatch order matters: method messages are tested first, then RunMethodRequest, so
        /// neither kind ever reaches the base handler.
        /// </summary>
        protected override DtmResponseMessage ProcessRequest(DtmRequestMessage request, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            if (_methodMessageHandler.IsMethodRequestMessage(request))
                return _methodMessageHandler.HandleMethodRequestMessage(request);

            var runMethodRequest = request as RunMethodRequest;
            if (runMethodRequest != null)
                return HandleRunMethodRequest(runMethodRequest.MethodId);

            // All remaining requests, including UI initialization, are answered by the base class.
            DtmResponseMessage response = base.ProcessRequest(request, progressCallback);

            var initializeDtmUiResponse = response as InitializeDtmUiResponse;
            if (initializeDtmUiResponse != null)
            {
                initializeDtmUiResponse.DtmSpecificLine2 = initializeDtmUiResponse.DtmSpecificLine1;
                initializeDtmUiResponse.DtmSpecificLine1 = Constants.DtmSpecificLine1;
            }

            return response;
        }

        protected override void WriteParametersToDevice(IList<ParameterDescription> parameterDescriptions, SydaRio.DtmManager.Globalization.ResourceToken description)
        {
            base.WriteParametersToDevice(parameterDescriptions, description);
        }

        /// <summary>
        /// Known method ids always return a RunMethodResponse without ErrorInfo, even when the user
        /// cancelled or the device reported an error, because each Method_ routine reports its
        /// outcome in message boxes and catches its own exceptions. Only an unlisted id sets
        /// ErrorInfo, e.g. "Method X is not handled".
        /// </summary>
        private RunMethodResponse HandleRunMethodRequest(MethodId methodId)
        {
            switch (methodId)
            {
                case MethodId.FactoryReset:
                    Method_FactoryReset();
                    break;
                case MethodId.WarmStart:
                    Method_WarmStart();
                    break;

                case MethodId.ResetAddressto126:
                    Method_ResetAddressto126();
                    break;
                case MethodId.SaveAsUserdefault:
                    Method_SaveAsUserdefault();
                    break;
                case MethodId.LoadUserdefault:
                    Method_LoadUserdefault();
                    break;
                default:
                    return new RunMethodResponse(methodId)
                    {
                        ErrorInfo = string.Format("Method {0} is not handled", methodId)
                    };
            }
            return new RunMethodResponse(methodId);
        }
        /// <summary>
        /// Confirms with the user, writes 1 to the physical block's FactoryReset parameter, then
        /// shows one of three outcome messages: not supported, device error with code, or success.
        /// </summary>
        private void Method_FactoryReset()
        {
            try
            {
                string message = DeviceModel.TranslateToken(T("factory_reset_PARAMS"));
                message += Environment.NewLine + Environment.NewLine;
                message += DeviceModel.TranslateToken(T("note_connection_will_be_aborted"));

                // Any result other than OK, such as Cancel or closing the dialog, returns before
                // anything is sent to the device.
                var result = DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox
                  (
                      message,
                      "Master Reset",
                      System.Windows.MessageBoxButton.OKCancel
                      );

                if (result != System.Windows.MessageBoxResult.OK)
                    return;

                // The value is set on the online dataset's parameter before the write, since
                // WriteParameter passes only the parameter id and the transaction works on a
                // working copy created from that same dataset.
                var myMethodParameter = new Shared.PaParameterIds.PhysicalBlock.PhysAdditionalParamIds();
                var factoryResetParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(myMethodParameter.FactoryReset);
                // The property id is the ParameterValue entry of PaPropertyRanges, cast to ushort
                // as SetProperty expects.
                factoryResetParameter.SetProperty((ushort)PaDeviceTable.PaPropertyRanges.ParameterValue, 1);

                // res is 0 on success, -1 when the first transaction response is not a
                // Dpv1WriteResponse, otherwise the packed device error bytes.
                int res = WriteParameter(myMethodParameter.FactoryReset);
                // 0x4430 is the error bytes packed big-endian by ExtractErrorCode, e.g. {0x44,
                // 0x30}. Only this code counts as unsupported; any other nonzero result is
                // reported as a device error.
                if (res == 0x4430)
                {
                    message = DeviceModel.TranslateToken(T("not_supported"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
                else if (res != 0)
                {
                    // X4 sets only a minimum width: 0xB6 prints as 0x00B6, while -1 from
                    // WriteParameter prints as 0xFFFFFFFF.
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Device reported error 0x{0:X4}", res));
                }
                else
                {
                    message = DeviceModel.TranslateToken(T("note_factory_reset_succeeded"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
            }
            catch (Exception ex)
            {
                // Any exception from translation, the dialogs or the transaction is shown by its
                // message only; the caller still receives a plain RunMethodResponse.
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same confirm, write and report sequence as Method_FactoryReset, with its own prompt and
        /// success texts, writing 2506 to the same FactoryReset parameter.
        /// </summary>
        private void Method_WarmStart()
        {
            try
            {
                string message = DeviceModel.TranslateToken(T("phys_device_reset_cmd"));
                message += Environment.NewLine + Environment.NewLine;
                message += DeviceModel.TranslateToken(T("note_connection_will_be_aborted"));

                var result = DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox
                  (
                      message,
                      "Master Reset",
                      System.Windows.MessageBoxButton.OKCancel
                      );

                if (result != System.Windows.MessageBoxResult.OK)
                    return;

                var myMethodParameter = new Shared.PaParameterIds.PhysicalBlock.PhysAdditionalParamIds();
                var factoryResetParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(myMethodParameter.FactoryReset);
                factoryResetParameter.SetProperty((ushort)PaDeviceTable.PaPropertyRanges.ParameterValue, 2506);

                int res = WriteParameter(myMethodParameter.FactoryReset);
                // Same result check as the factory reset: 0x4430 means not supported, any other
                // nonzero value is shown in hex.
                if (res == 0x4430)
                {
                    message = DeviceModel.TranslateToken(T("not_supported"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
                else if (res != 0)
                {
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Device reported error 0x{0:X4}", res));
                }
                else
                {
                    message = DeviceModel.TranslateToken(T("note_warm_start_succeeded"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
            }
            catch (Exception ex)
            {
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same sequence as Method_FactoryReset with the address prompt and success texts, writing
        /// 2712 to the same parameter.
        /// </summary>
        private void Method_ResetAddressto126()
        {
            try
            {
                string message = DeviceModel.TranslateToken(T("factory_reset_ADDRESS"));
                message += Environment.NewLine + Environment.NewLine;
                message += DeviceModel.TranslateToken(T("note_connection_will_be_aborted"));

                var result = DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox
                  (
                      message,
                      "Master Reset",
                      System.Windows.MessageBoxButton.OKCancel
                      );

                if (result != System.Windows.MessageBoxResult.OK)
                    return;

                var myMethodParameter = new Shared.PaParameterIds.PhysicalBlock.PhysAdditionalParamIds();
                var factoryResetParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(myMethodParameter.FactoryReset);
                factoryResetParameter.SetProperty((ushort)PaDeviceTable.PaPropertyRanges.ParameterValue, 2712);

                int res = WriteParameter(myMethodParameter.FactoryReset);
                if (res == 0x4430)
                {
                    message = DeviceModel.TranslateToken(T("not_supported"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
                else if (res != 0)
                {
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Device reported error 0x{0:X4}", res));
                }
                else
                {
                    message = DeviceModel.TranslateToken(T("note_reset_address_to_126_succeeded"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
            }
            catch (Exception ex)
            {
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same sequence as Method_FactoryReset with the save-user-default texts, writing 32768 to
        /// the same parameter.
        /// </summary>
        private void Method_SaveAsUserdefault()
        {
            try
            {
                string message = DeviceModel.TranslateToken(T("MC_factory_reset_SaveAsUserDefault"));
                message += Environment.NewLine + Environment.NewLine;
                message += DeviceModel.TranslateToken(T("note_connection_will_be_aborted"));

                var result = DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox
                  (
                      message,
                      "Master Reset",
                      System.Windows.MessageBoxButton.OKCancel
                      );

                if (result != System.Windows.MessageBoxResult.OK)
                    return;

                var myMethodParameter = new Shared.PaParameterIds.PhysicalBlock.PhysAdditionalParamIds();
                var factoryResetParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(myMethodParameter.FactoryReset);
                // 32768 does not fit a signed 16-bit value, so the parameter's value type must
                // accept it for SetProperty to store it.
                factoryResetParameter.SetProperty((ushort)PaDeviceTable.PaPropertyRanges.ParameterValue, 32768);

                int res = WriteParameter(myMethodParameter.FactoryReset);
                if (res == 0x4430)
                {
                    message = DeviceModel.TranslateToken(T("not_supported"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
                else if (res != 0)
                {
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Device reported error 0x{0:X4}", res));
                }
                else
                {
                    message = DeviceModel.TranslateToken(T("note_save_user_default_succeeded"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
            }
            catch (Exception ex)
            {
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same sequence as Method_FactoryReset with the load-user-default texts, writing 32769 to
        /// the same parameter.
        /// </summary>
        private void Method_LoadUserdefault()
        {
            try
            {
                string message = DeviceModel.TranslateToken(T("MC_factory_reset_LoadUserDefault"));
                message += Environment.NewLine + Environment.NewLine;
                message += DeviceModel.TranslateToken(T("note_connection_will_be_aborted"));

                var result = DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox
                  (
                      message,
                      "Master Reset",
                      System.Windows.MessageBoxButton.OKCancel
                      );

                if (result != System.Windows.MessageBoxResult.OK)
                    return;

                var myMethodParameter = new Shared.PaParameterIds.PhysicalBlock.PhysAdditionalParamIds();
                var factoryResetParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(myMethodParameter.FactoryReset);
                factoryResetParameter.SetProperty((ushort)PaDeviceTable.PaPropertyRanges.ParameterValue, 32769);

                int res = WriteParameter(myMethodParameter.FactoryReset);
                if (res == 0x4430)
                {
                    message = DeviceModel.TranslateToken(T("not_supported"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
                else if (res != 0)
                {
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Device reported error 0x{0:X4}", res));
                }
                else
                {
                    message = DeviceModel.TranslateToken(T("note_load_user_default_succeeded"));
                    DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(message);
                }
            }
            catch (Exception ex)
            {
                DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Writes one parameter in a write-only transaction and returns its packed error code. If
        /// the first response is not a Dpv1WriteResponse, the result is -1.
        /// </summary>
        private int WriteParameter(string parameterId)
        {
            // The read list stays empty but must be supplied, since SendTransactionRequests builds
            // the bus-mapping job from both lists.
            var readParameterInfos = new List<ParameterReadRequest>();

            var writeParameterInfos = new List<ParameterWriteRequest>();
            writeParameterInfos.Add(new ParameterWriteRequest
            {
                ParameterId = parameterId
            });

            // Only the first response of the transaction is inspected; further responses are
            // ignored.
            var transactionResponse = SendTransactionRequests(readParameterInfos, writeParameterInfos) as Dpv1WriteResponse;
            if (transactionResponse == null)
                return -1;
            return ExtractErrorCode(transactionResponse.ErrorCode);
        }
        /// <summary>
        /// Mirrors WriteParameter for a single read, passing an empty write list and casting the
        /// first response to Dpv1ReadResponse before packing its error bytes.
        /// </summary>
        private int ReadParameter(string parameterId)
        {
            var readParameterInfos = new List<ParameterReadRequest>();

            readParameterInfos.Add(new ParameterReadRequest
            {
                ParameterId = parameterId
            });

            var transactionResponse = SendTransactionRequests(readParameterInfos, new List<ParameterWriteRequest>()) as Dpv1ReadResponse;
            return ExtractErrorCode(transactionResponse.ErrorCode);
        }
        /// <summary>
        /// Packs the error bytes big-endian into an int: {0x44, 0x30} gives 0x44, then 0x4400 |
        /// 0x30 = 0x4430. An empty array gives 0, which callers treat as success.
        /// </summary>
        private static int ExtractErrorCode(byte[] errorCode)
        {
            int result = 0x00000000;
            for (int i = 0; i < errorCode.Length; i++)
            {
                // With more than four bytes the earliest bytes are shifted out of the 32-bit int,
                // so only the last four remain.
                result <<= 8;
                result |= errorCode[i];
            }
            return result;
        }
        /// <summary>
        /// Builds a fresh working copy of the online dataset, the Profibus DPv1 bus-mapping model
        /// and a logger under the DTM root path and system tag, lets the job turn the parameter
        /// lists into transaction requests, and runs them through the device model's communication
        /// provider.
        /// </summary>
        private TransactionResponse SendTransactionRequests(List<ParameterReadRequest> readParameterList, List<ParameterWriteRequest> writeParameterList)
        {
            IWorkingCopy workingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
            BusMappingModelBase busMappingModel = DeviceModel.GetBusMappingModel(Fdt.Profibus.ProfibusDpv1Info.ProtocolId);
            IBusMappingLogger busMappingLogger = busMappingModel.CreateBusMappingLogger(DeviceModel.DtmComponent.RuntimeInformation.DtmRootPath, DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag);
            var busMappingJobBasicInitData = new BusMappingJobBasicInitData(readParameterList.AsReadOnly(), writeParameterList.AsReadOnly(), workingCopy, busMappingLogger, DeviceModel.ResourceProvider, System.Globalization.CultureInfo.CurrentCulture);
            BusMappingJobBase busMappingJob = busMappingModel.CreateBusMappingJob(busMappingJobBasicInitData);
            FdtList<TransactionRequest> requests = busMappingJob.CreateCommunicationRequests();
            var transactionJob = new TransactionJob(DeviceModel.CommunicationProvider, DeviceModel.DtmComponent, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Synchronous);
            // EndExecute directly after BeginExecute blocks until the transaction finishes, so
            // callers get the responses synchronously.
            IAsyncResult result = transactionJob.BeginExecute(requests, null, null, null);
            FdtList<TransactionResponse> responses = transactionJob.EndExecute(result);

            // Returns null when there are no responses; the `as` casts in the callers then produce
            // null as well.
            return responses.FirstOrDefault();
        }

        /// <summary>
        /// Applies one UI edit to the page's parameters, writes it to the device when online, and
        /// tells the UI which controls to refresh.
        /// </summary>
        protected override Fdt.Dtm.DtmResponseMessage HandleSetControlDataRequest(SetControlDataRequest setControlDataRequest)
        {
            IWorkingCopy parametersWorkingCopy = GetWorkingCopy(setControlDataRequest.PageId);
            if (parametersWorkingCopy == null)
            {
                // An unregistered page id is answered with an ErrorResponse and no parameter is
                // touched.
                return new ErrorResponse(string.Format(System.Globalization.CultureInfo.InvariantCulture, "A page with id {0} has not been registered.", setControlDataRequest.PageId));
            }

            IWorkingCopy parameterModel;
            // A page with an open transaction is edited in place; otherwise the edit goes into a
            // separate working copy that is committed back below.
            if (IsOpenTransactionWorkingCopy(setControlDataRequest.PageId))
                parameterModel = parametersWorkingCopy;
            else
                parameterModel = CreateWorkingCopyFrom(parametersWorkingCopy);

            string parameterId = setControlDataRequest.ParameterLooking.ParameterId;
            IParameter parameter = parameterModel.ParameterAccess.GetParameter(parameterId);
            ParameterUiInfo parameterUiInfo = setControlDataRequest.Value;
            // The UI mapper is chosen by the parameter's runtime type and receives the device
            // model, when it accepts one, before the value is applied.
            var uiMapper = CreateUiMapper(parameter.GetType());
            var uiMapperAsDeviceModelSetter = uiMapper as IDeviceModelSetter;
            if (uiMapperAsDeviceModelSetter != null)
            {
                uiMapperAsDeviceModelSetter.SetDeviceModel(DeviceModel);
            }
            uiMapper.ApplyParameterUiValue(parameter, parameterUiInfo);

            // Influenced parameters are determined from the edited model before it is committed.
            IEnumerable<string> influencedParameters = GetInfluencedParameters(parameterId, parameterModel);
            // Only the separate copy needs committing; an open transaction's copy is already the
            // page's working copy.
            if (parametersWorkingCopy != parameterModel)
                parameterModel.CommitChanges();

            if (OperationMode == OperationMode.Online)
            {
                bool allParametersValid = parametersWorkingCopy.AllParametersValid();
				// The edited parameter is written first, then the parameters it influences, each
				// through its own synchronization call on the page working copy.
				SynchronizeChangedParametersWithDevice(new[] { parameterId }, parametersWorkingCopy, T("WriteParameter"));
                SynchronizeChangedParametersWithDevice(influencedParameters.ToArray(), parametersWorkingCopy, T("WriteParameter"));
            }

            // Refresh is requested in both operation modes, only for the influenced parameters and
            // only on the page that sent the request.
            InformUiToRefreshControlDataAsync(influencedParameters, new List<string>() { setControlDataRequest.PageId });

            // The response echoes the request's ParameterLooking so the UI can match it to the
            // control that changed.
            var dalsavioInfo = new SetControlDataResponse { ParameterLooking = setControlDataRequest.ParameterLooking };
            return dalsavioInfo;
        }
    }
}
