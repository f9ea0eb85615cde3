using System.Collections.Generic;
using System.Runtime.Serialization;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;

namespace Dalsavio.G0310.Dtm.Shared.Method.BuidIns
{
    #region SelectFromList

    /// <summary>
    /// Represents the event that is sent from a Device DTM to a FDT frame application requesting an UI application
    /// to select a single value from a list of values.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmEventMessage" />
    [DataContract]
    public class ShowSelectFromListUiEvent : DtmEventMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowSelectFromListUiEvent"/> class.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="choiceCollection">The choice collection.</param>
        /// <param name="defaultChoice">The default argument.</param>
        public ShowSelectFromListUiEvent(string label, List<string> choiceCollection, int defaultChoice)
        {
            // The list is stored by reference, not copied, so later changes by the caller show up
            // in the event.
            Label = label;
            ChoiceCollection = choiceCollection;
            // This is not checked against the list, so an empty list or an out-of-range index
            // passes through unchanged. It is meant as a zero-based index into ChoiceCollection.
            DefaultChoice = defaultChoice;
        }

        /// <summary>
        /// Gets or sets the instructions regarding element of the list that should be selected by the user.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the collection of available elements to be selected by the user.
        /// </summary>
        /// <value>
        /// The collection of available elements to be selected by the user.
        /// </value>
        [DataMember]
        public List<string> ChoiceCollection { get; set; }

        /// <summary>
        /// Gets or sets the index of the element of the collection that will be pre-selected when the dialog opens.
        /// </summary>
        /// <value>
        /// The index of the element of the collection that will be pre-selected when the dialog opens.
        /// </value>
        [DataMember]
        public int DefaultChoice { get; set; }
    }

    #endregion

    #region Acknowledge

    /// <summary>
    /// Represents the event that is sent from a Device DTM to a FDT frame application requesting an UI application
    /// to acknowledge a message.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmEventMessage" />
    [DataContract]
    public class ShowAcknowledgeUiEvent : DtmEventMessage
    {
        /// <summary>
        /// Gets or sets the acknowledge message.
        /// </summary>
        /// <value>
        /// The acknowledge message.
        /// </value>
        [DataMember]
        public string AcknowledgeMessage { get; set; }
    }

    #endregion

    #region EventBasedDelay

    /// <summary>
    /// Represents the event that is sent from a Device DTM to a FDT frame application requesting an UI application
    /// to delay the method execution.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmEventMessage" />
    [DataContract]
    public class ShowDelayUiEvent : DtmEventMessage
    {
        /// <summary>
        /// Gets or sets the message to be displayed to the user.
        /// </summary>
        /// <value>
        /// The display message.
        /// </value>
        [DataMember]
        public string DisplayMessage { get; set; }

        /// <summary>
        /// Gets or sets the delay in seconds.
        /// </summary>
        /// <value>
        /// The delay in seconds.
        /// </value>
        [DataMember]
        public int DelaySeconds { get; set; }
    }

    #endregion
}
