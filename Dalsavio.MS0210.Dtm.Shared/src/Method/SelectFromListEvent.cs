/*
 * Data-contract event carrying a label, a list of string choices and an integer default choice.
 * The constructor stores all three as given without checks, so the list may be null or empty and
 * DefaultChoice is not checked against it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    /// <summary>
    /// Dtm通知UI选择的消息类。
    /// </summary>
    [DataContract]
    public class SelectFromListEvent : DtmEventMessage
    {
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public List<string> ChoiceCollection { get; set; }

        [DataMember]
        public int DefaultChoice { get; set; }

        public SelectFromListEvent(string label,List<string> choiceCollection,int defaultChoice)
        {
            Label = label;
            ChoiceCollection = choiceCollection;
            DefaultChoice = defaultChoice;
        }
    }
}
