using System;
using System.Collections.Generic;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using Dalsavio.G0310.Dtm.Shared.Method.BuildIns;

namespace Dalsavio.MC0310.Dtm.ParameterExposure
{
    /// <summary>
    /// <para>
    /// Mediates all communication between the FDT2.0 UI container/frame and the DTM user interface through the FDT2 standard message based communication.
    /// User interface messages are received by the FDT2.0 UI container and passed to the IUserCallback.SendMessage method of the DTM. The MsgType
    /// argument reflects the GUID of the message which is defined in the underlying ".user" file. Most messages sent to the DTM have a return type.
    /// This return type is serialized into a string that is passed over the return parameter of the SendMessage method. The UI connector therefore
    /// supports logic to serialize and deserialize messages and add/register known types within the communication channel.
    /// </para>
    /// <para>
    /// <b>NOTE:</b> register any known type or message in the GetKnownMessageTypes method.
    /// </para>
    /// </summary>
    public class UserInterfaceConnector : UserInterfaceConnectorBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="deviceModel">Specifies the <see cref="DeviceModelBase"/> of the DTM.</param>
        public UserInterfaceConnector(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Returns the collection of types that this connector needs to know for serialization and deserialization purposes.
        /// This collection must contain all types that will be send over the communication channel.
        /// </summary>
        /// <returns>A list of all relevant types.</returns>
        protected override List<Type> GetKnownMessageTypes()
        {
            // Starts from the base list so the types registered by UserInterfaceConnectorBase stay
            // known; the types added below extend that list rather than replace it.
            List<Type> knownTypes = base.GetKnownMessageTypes();

            // Every request, response and event type the UI sends or receives must be listed here,
            // or the channel has no known type for it when serializing the return string or
            // deserializing a message. Requests and responses are added in pairs.
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.ExecuteMethodRequest));
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.ExecuteMethodResponse));
            knownTypes.Add(typeof(SendUserInputResultRequest));
            knownTypes.Add(typeof(SendUserInputResultResponse));
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.StartExecuteMethodEvent));
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.EndExecuteMethodEvent));
            knownTypes.Add(typeof(ShowAcknowledgeUiEvent));
            knownTypes.Add(typeof(GetMethodParametersRequest));
            knownTypes.Add(typeof(GetMethodParametersResponse));
            knownTypes.Add(typeof(SetMethodParameterRequest));
            knownTypes.Add(typeof(SetMethodParameterResponse));
            knownTypes.Add(typeof(ApplyMethodParametersChangesRequest));
            knownTypes.Add(typeof(ApplyMethodParametersChangesResponse));
            knownTypes.Add(typeof(GetParameterValueEvent));
            knownTypes.Add(typeof(ShowSelectFromListUiEvent));
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.TerminateMethodExecutionRequest));
            knownTypes.Add(typeof(Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.TerminateMethodExecutionResponse));
            knownTypes.Add(typeof(ShowDelayUiEvent));
            knownTypes.Add(typeof(ShowDisplayUiEvent));
            return knownTypes;
        }

        /// <summary>
        /// Creates a message handler. MessageHandler is responsible to parse the given request and bringing an response.
        /// </summary>
        /// <param name="functionId">The functionId</param>
        /// <returns>The serialized return of the message handler.</returns>
        protected override UiMessageHandlerBase CreateMessageHandler(int functionId)
        {
            //For offline FunctionId = 5, For Online FunctionId = 6
            if (functionId == 5)//Offline
            {
                // A new handler is created on every call; the offline and online handlers share
                // the same device model.
                return new OfflineUiMessageHandler(DeviceModel);
            }
            else if (functionId == 6)//Online
            {
                return new OnlineUiMessageHandler(DeviceModel);
            }
            // Any function id other than 5 or 6 ends here. The id is formatted with the invariant
            // culture, so the message reads the same on every machine.
            throw new Fdt.FdtOperationFailedException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Message handler for user interface function (id={0}) is not implemented.", functionId));
        }
    }
}
