/*
 * Serializable event asking the UI to show a labelled list of choices together with a default
 * choice.
 */
using Fdt.Dtm;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ShowSelectFromListUiEvent : DtmEventMessage
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing, so received
        /// instances get their values only from the data members.
        /// </summary>
        public ShowSelectFromListUiEvent(string label, List<string> choiceCollection, int defaultChoice)
        {
            Label = label;
            ChoiceCollection = choiceCollection;
            DefaultChoice = defaultChoice;
        }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public List<string> ChoiceCollection { get; set; }

        [DataMember]
        public int DefaultChoice { get; set; }
    }
}
