/*
 * Connects the DTM's user interface functions to message handlers. GetKnownMessageTypes extends
 * the base list of message types with the Shared.Method request, response and event types.
 * CreateMessageHandler returns a new offline or online handler for function ids 5 and 6.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    internal class UserInterfaceConnector : UserInterfaceConnectorBase
    {
        #region constructors

        /// <summary>
        /// Only forwards the device model to the base connector.
        /// </summary>
        public UserInterfaceConnector(DeviceModelBase deviceModel)
            : base (deviceModel)
        {
        }

        #endregion

        #region concrete members

        protected override List<Type> GetKnownMessageTypes()
        {
            // Types are appended to the list the base returns, so the base types stay in it and
            // the method types follow.
            List<Type> knownTypes = base.GetKnownMessageTypes();

            // Requests are added together with their matching responses, and the event types are
            // added without a response.
            knownTypes.Add(typeof (Shared.Method.ExecuteMethodRequest));
            knownTypes.Add(typeof (Shared.Method.ExecuteMethodResponse));

            knownTypes.Add(typeof (Shared.Method.SendUserInputResultRequest));
            knownTypes.Add(typeof (Shared.Method.SendUserInputResultResponse));

            knownTypes.Add(typeof (Shared.Method.StartExecuteMethodEvent));
            knownTypes.Add(typeof (Shared.Method.EndExecuteMethodEvent));
            knownTypes.Add(typeof (Shared.Method.ShowAcknowledgeEvent));

            knownTypes.Add(typeof (Shared.Method.GetMethodParametersRequest));
            knownTypes.Add(typeof (Shared.Method.GetMethodParametersResponse));

            knownTypes.Add(typeof (Shared.Method.SetMethodParameterRequest));
            knownTypes.Add(typeof (Shared.Method.SetMethodParameterResponse));

            knownTypes.Add(typeof (Shared.Method.ApplyMethodParametersChangesRequest));
            knownTypes.Add(typeof (Shared.Method.ApplyMethodParametersChangesResponse));

            knownTypes.Add(typeof (Shared.Method.GetParameterValueEvent));
            knownTypes.Add(typeof (Shared.Method.SelectFromListEvent));

            knownTypes.Add(typeof (Shared.Method.TerminateMethodExecutionRequest));
            knownTypes.Add(typeof (Shared.Method.TerminateMethodExecutionResponse));

            return knownTypes;
        }

        /// <summary>
        /// Each call creates a new handler, so asking twice for the same id yields two instances;
        /// any other id throws an ApplicationException naming it, for example id 7 gives a message
        /// containing id=7.
        /// </summary>
        protected override UiMessageHandlerBase CreateMessageHandler(int functionId)
        {
            switch (functionId)
            {
                case 5: // Offline function
                    return new OfflineUiMessageHandler(DeviceModel);

                case 6: // Online function
                    return new OnlineUiMessageHandler(DeviceModel);

                default:
                    throw new ApplicationException(
                        string.Format(CultureInfo.InvariantCulture,
                                      "Message handler for user interface function (id={0}) is not implemented.",
                                      functionId));
            }
        }
        #endregion
    }
}
