using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;


namespace Dalsavio.G0310.Dtm.Shared.Method.BuidIns
{
    #region ApplyMethodParametersChanges

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to the Device DTM with the aim that the Device DTM applies the
    /// parameter changes performed by the method to the device configuration.
    /// </summary>
    /// <seealso cref="Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase" />
    [DataContract]
    public class ApplyMethodParametersChangesRequest : MethodUserInputRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplyMethodParametersChangesRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        public ApplyMethodParametersChangesRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the method parameters changes will be
        /// applied or discarded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the changes need to be applied; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ApplyChanges { get; set; }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM to a FDT frame application after the Device DTM has performed the changes to the device configuration.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class ApplyMethodParametersChangesResponse : DtmResponseMessage
    {
    }

    #endregion

    #region GetMethodParameter

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to the Device DTM to get the device configuration related to the method parameters.
    /// </summary>
    /// <seealso cref="Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase" />
    [DataContract]
    public class GetMethodParametersRequest : MethodUserInputRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMethodParametersRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        public GetMethodParametersRequest(Guid invokeId) : base(invokeId)
        {
        }

        /// <summary>
        /// Gets or sets the parameter ids.
        /// </summary>
        /// <value>
        /// The parameter ids.
        /// </value>
        [DataMember]
        public List<string> ParameterIds { get; set; }

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>
        /// The data source.
        /// </value>
        [DataMember]
        public DataSource DataSource { get; set; }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM to a FDT frame application after the Device DTM has retrieved the device parameters values.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class GetMethodParametersResponse : DtmResponseMessage
    {
        /// <summary>
        /// Gets or sets the parameter infos.
        /// </summary>
        /// <value>
        /// The parameter infos.
        /// </value>
        [DataMember]
        public Dictionary<string, ParameterUiInfo> ParameterInfos { get; set; }
    }
    #endregion

    #region GetParameterValueEvent

    /// <summary>
    /// Represents the event that is sent from a Device DTM to a FDT frame application requesting an UI application to 
    /// get the value of one single parameter from device configuration.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmEventMessage" />
    [DataContract]
    public class GetParameterValueEvent : DtmEventMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetParameterValueEvent"/> class.
        /// </summary>
        /// <param name="displayMessage">The display message.</param>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <param name="valueType">Type of the value.</param>
        /// <exception cref="ArgumentException">
        /// Argument can't be null, empty or white space.
        /// or
        /// Argument can't be null, empty or white space.
        /// </exception>
        public GetParameterValueEvent(string displayMessage, string parameterId, string valueType)
        {
            // The parameter id and value type must be non-blank, while the display message may be
            // null or empty.
            if (string.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException(
                    "Argument can't be null, empty or white space.", nameof(parameterId));
            }

            if (string.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException(
                    "Argument can't be null, empty or white space.", nameof(valueType));
            }

            // The properties are set only here (and by the serializer), so the event cannot be
            // changed after construction.
            DisplayMessage = displayMessage;
            ParameterId = parameterId;
            ValueType = valueType;
        }

        /// <summary>
        /// Gets the message to be displayed to the user.
        /// </summary>
        /// <value>
        /// The display message.
        /// </value>
        [DataMember]
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Gets the id of the parameter to be loaded.
        /// </summary>
        /// <value>
        /// The identifier of the parameter to be loaded.
        /// </value>
        [DataMember]
        public string ParameterId { get; private set; }

        /// <summary>
        /// Gets the value type of the parameter to be loaded.
        /// </summary>
        /// <value>
        /// The value type of the parameter to be loaded.
        /// </value>
        [DataMember]
        public string ValueType { get; private set; }
    }

    #endregion

    #region SetMethodParameter

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to the Device DTM to set the device configuration related to the method parameter.
    /// </summary>
    /// <seealso cref="Dalsavio.G0310.Dtm.Shared.Method.Common.MethodUserInputRequestBase" />
    [DataContract]
    public class SetMethodParameterRequest : MethodUserInputRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetMethodParameterRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        public SetMethodParameterRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        /// <summary>
        /// Gets or sets the parameter identifier.
        /// </summary>
        /// <value>
        /// The parameter identifier.
        /// </value>
        [DataMember]
        public string ParameterId { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember]
        public ParameterUiInfo Value { get; set; }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM to a UI application after the Device DTM has set the value to a device parameter value.
    /// </summary> 
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class SetMethodParameterResponse : DtmResponseMessage
    {
        /// <summary>
        /// Gets or sets the parameter identifier.
        /// </summary>
        /// <value>
        /// The parameter identifier.
        /// </value>
        [DataMember]
        public string ParameterId { get; set; }
    }

    #endregion
}
