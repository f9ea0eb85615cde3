/*
 * Connects the DTM's parameter user interface to message handlers for two function ids. Id 5 gets
 * an offline handler and id 6 an online one, and any other id throws. The known-message list
 * extends the base list with the method-execution requests, responses and events. These include
 * executing and terminating a method, user input results, acknowledge and select-from-list events,
 * and method parameter get, set and apply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt.Communication.Hart;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    internal class UserInterfaceConnector : UserInterfaceConnectorBase
    {
        public UserInterfaceConnector(DeviceModelBase deviceModel) 
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Starts from the base list and appends seventeen method-related types, so the base types
        /// are kept alongside them.
        /// </summary>
        protected override List<Type> GetKnownMessageTypes()
        {
            List<Type> knownMessages = base.GetKnownMessageTypes();

            knownMessages.Add(typeof(ExecuteMethodRequest));
            knownMessages.Add(typeof(ExecuteMethodResponse));
            knownMessages.Add(typeof(SendUserInputResultRequest));
            knownMessages.Add(typeof(SendUserInputResultResponse));
            knownMessages.Add(typeof(StartExecuteMethodEvent));
            knownMessages.Add(typeof(EndExecuteMethodEvent));
            knownMessages.Add(typeof(ShowAcknowledgeEvent));
            knownMessages.Add(typeof(GetMethodParametersRequest));
            knownMessages.Add(typeof(GetMethodParametersResponse));
            knownMessages.Add(typeof(SetMethodParameterRequest));
            knownMessages.Add(typeof(SetMethodParameterResponse));
            knownMessages.Add(typeof(ApplyMethodParametersChangesRequest));
            knownMessages.Add(typeof(ApplyMethodParametersChangesResponse));
            knownMessages.Add(typeof(GetParameterValueEvent));
            knownMessages.Add(typeof(SelectFromListEvent));
            knownMessages.Add(typeof(TerminateMethodExecutionRequest));
            knownMessages.Add(typeof(TerminateMethodExecutionResponse));

            return knownMessages;
        }

        /// <summary>
        /// Ids 5 and 6 match the linked function ids of the offline and online reports. Any other
        /// id raises an ApplicationException whose message includes the id, formatted with the
        /// invariant culture.
        /// </summary>
        protected override UiMessageHandlerBase CreateMessageHandler(int functionId)
        {
            if (functionId == 5)
            {
                return new OfflineUiMessageHandler(DeviceModel);
            }
            else if (functionId == 6)
            {
                // Only the online handler is built with method-execution support through its own
                // MethodMessageHandler.
                return new OnlineUiMessageHandler(DeviceModel);
            }
            else
                throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Message handler for user interface function (id={0}) is not implemented.", functionId));
        }
    }
}
