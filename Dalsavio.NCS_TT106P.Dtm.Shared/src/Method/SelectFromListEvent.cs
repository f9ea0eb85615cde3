using System;
using System.Collections.Generic;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    /// <summary>
    /// Event that asks the user to pick one entry from a list.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class SelectFromListEvent : DtmEventMessage
    {

        #region Constructor

        /// <summary>
        /// Creates a message suite for SelectFromList request
        /// </summary>
        /// <param name="label">Text to display within outlined area</param>
        /// <param name="choiceCollection">list of choices</param>
        /// <param name="defaultChoice">default selected item</param>
        public SelectFromListEvent(string label, List<string> choiceCollection, int defaultChoice)
        {
            Label = label;
            ChoiceCollection = choiceCollection;
            // This value is stored as given and is not checked against the list bounds.
            DefaultChoice = defaultChoice;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Text for label of list box.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public String Label { get; set; }

        /// <summary>
        /// List of choices
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<string> ChoiceCollection { get; set; }

        /// <summary>
        /// Index of default selection
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int DefaultChoice { get; set; }
        #endregion
    }
}
