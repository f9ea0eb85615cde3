/*
 * Extends the base list of serializable UI message types with the method-execution and
 * burst/status message types, and maps each user-interface function id to a message handler. Id 5
 * gets the offline handler, which rewrites only the header lines. Id 6 gets the online handler,
 * which also routes method requests to its own method message handler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using System.Diagnostics.CodeAnalysis;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure
{
    /// <summary>
    /// These attributes only silence code-analysis warnings; they do not change what the class
    /// does.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    internal class UserInterfaceConnector : UserInterfaceConnectorBase
    {
        public UserInterfaceConnector(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Method messages must be listed here or they cannot be serialized between DTM and UI.
        /// </summary>
        protected override List<Type> GetKnownMessageTypes()
        {
            // The list from the base is extended, not replaced, so the default message types stay
            // known. The ExecuteMethodRequest type added next is also the type
            // OnlineUiMessageHandler checks to mark a batch as high priority, so a change to it
            // must be made in both places.
            List<Type> knownMessageTypes = base.GetKnownMessageTypes();

            // Remove the method message to revert to the default user interface, if applicable.
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ExecuteMethodRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ExecuteMethodResponse));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.SendUserInputResultRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.SendUserInputResultResponse));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.StartExecuteMethodEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.EndExecuteMethodEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ShowAcknowledgeUiEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ShowDelayUiEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BuildIns.ShowDisplayUiEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.GetMethodParametersRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.GetMethodParametersResponse));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.SetMethodParameterRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.SetMethodParameterResponse));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ApplyMethodParametersChangesRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ApplyMethodParametersChangesResponse));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.GetParameterValueEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.ShowSelectFromListUiEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.TerminateMethodExecutionRequest));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.TerminateMethodExecutionResponse));
            // The burst and device-specific status events share this list with the method
            // messages; an event type left out here cannot be exchanged with the UI.
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstPeriodEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstTriggerEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstModeConfigurationEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstDeviceVariableEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstCommandNumberEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstModeEvent));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.BurstCommand15Event));
            knownMessageTypes.Add(typeof(Dalsavio.NCS_TT306H.Dtm.Shared.Method.DeviceSpecificStatus0Event));

            // List.Add does not check for duplicates, so a type that the base already lists would
            // appear twice.
            return knownMessageTypes;
        }

        /// <summary>
        /// Ids 5 and 6 must match the linked function ids given to the reports; any other id
        /// throws.
        /// </summary>
        protected override UiMessageHandlerBase CreateMessageHandler(int functionId)
        {
            switch (functionId)
            {
                // Each call builds a new handler around the same device model; no handler instance
                // is cached here.
                case 5:
                    return new OfflineUiMessageHandler(DeviceModel);
                // Every online handler creates its own method message handler and disposes it in
                // Unregister, so each instance returned here owns that resource.
                case 6:
                    return new OnlineUiMessageHandler(DeviceModel);
                default:
                    // The invariant culture keeps this text the same in every UI language. For
                    // example, id 7 gives "Message handler for user interface function (id=7) is
                    // not implemented."
                    throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "Message handler for user interface function (id={0}) is not implemented.", functionId));
            }
        }
    }
}
