/*
 * Adds the method-execution message types to those the base connector knows and creates the UI
 * message handler for each UI function: id 5 gets the offline handler, id 6 the online handler,
 * and any other id is rejected.
 */
using System;
using System.Collections.Generic;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    internal class UserInterfaceConnector : UserInterfaceConnectorBase
    {
        private const int OfflineParametersId = 5;
        private const int OnlineParametersId = 6;

        public UserInterfaceConnector(DeviceModelBase deviceModel)
          : base(deviceModel)
        {
        }

        protected override List<Type> GetKnownMessageTypes()
        {
            // The extra types are appended to the base list, so the base's own types stay
            // registered.
            List<Type> knownTypes = base.GetKnownMessageTypes();

            // These cover running predefined methods, executing methods with user input and
            // events, editing method parameters, and terminating a method.
            knownTypes.AddRange(new[]    { 
                typeof(RunMethodRequest),
                typeof(RunMethodResponse),

                typeof(ExecuteMethodRequest),
                typeof(ExecuteMethodResponse),
                typeof(SendUserInputResultRequest),
                typeof(SendUserInputResultResponse),

                typeof(StartExecuteMethodEvent),
                typeof(EndExecuteMethodEvent),
                typeof(ShowAcknowledgeEvent),

                typeof(GetMethodParametersRequest),
                typeof(GetMethodParametersResponse),

                typeof(SetMethodParameterRequest),
                typeof(SetMethodParameterResponse),
                typeof(ApplyMethodParametersChangesRequest),
                typeof(ApplyMethodParametersChangesResponse),

                typeof(GetParameterValueEvent),
                typeof(SelectFromListEvent),
                typeof(TerminateMethodExecutionRequest),
                typeof(TerminateMethodExecutionResponse)
              });


            return knownTypes;
        }

        /// <summary>
        /// A new handler is created on every call; the ids match those that Reporting links its
        /// offline and online reports to.
        /// </summary>
        protected override UiMessageHandlerBase CreateMessageHandler(int functionId)
        {
            if (functionId == OfflineParametersId)
            {
                return new OfflineUiMessageHandler(DeviceModel);
            }

            if (functionId == OnlineParametersId)
            {
                return new OnlineUiMessageHandler(DeviceModel);
            }

            // Any other id fails here, e.g. 7 gives "Message handler for user interface function
            // (id=7) is not implemented."
            throw new ApplicationException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Message handler for user interface function (id={0}) is not implemented.", functionId));
        }
    }
}
