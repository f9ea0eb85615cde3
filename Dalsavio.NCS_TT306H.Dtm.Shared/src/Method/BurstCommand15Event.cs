/*
 * Event message whose only payload is a raw byte array, serialized as a data member for the
 * receiver to interpret.
 */
using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class BurstCommand15Event : DtmEventMessage
    {
        [DataMember]
        public Byte[] communicationData { get; set; }
    }
}
