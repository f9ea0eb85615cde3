/*
 * Event message carrying a single status byte as its only serialized data member; nothing here
 * interprets its bits.
 */
using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class DeviceSpecificStatus0Event : DtmEventMessage
    {
        [DataMember]
        public Byte device_specific_status_0 { get; set; }
    }
}
