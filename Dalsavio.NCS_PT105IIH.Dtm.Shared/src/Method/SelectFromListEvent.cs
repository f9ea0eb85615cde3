/*
 * Event message carrying a label, a list of choices and a default choice index for a selection
 * prompt.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class SelectFromListEvent : DtmEventMessage
    {
        /// <summary>
        /// Stores the arguments as given, with no checks. A null label or list is kept, and
        /// DefaultChoice is not tested against the list's bounds.
        /// </summary>
        public SelectFromListEvent(string label, List<string> choiceCollection, int defaultChoice)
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
