using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.G0310.Dtm.Shared.Method.BuildIns
{
    /// <summary>
    /// Represents the event that is sent from a Device DTM to a FDT frame application requesting an UI application 
    /// to display a message to the user. The UI application can only acknowledge the message and has no other information 
    /// to be provided.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmEventMessage" />
    [DataContract]
    public class ShowDisplayUiEvent : DtmEventMessage
    {
        /// <summary>
        /// Gets or sets the message to be displayed to the user.
        /// </summary>
        /// <value>
        /// The display message.
        /// </value>
        [DataMember]
        public string DisplayMessage { get; set; }
    }
}
