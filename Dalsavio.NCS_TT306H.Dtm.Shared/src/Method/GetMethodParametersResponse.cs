/*
 * Response carrying a dictionary from string keys to ParameterUiInfo entries; the dictionary stays
 * null until the sender assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersResponse : DtmResponseMessage
    {
        [DataMember]
        public Dictionary<String, ParameterUiInfo> ParameterInfos { get; set; }
    }
}
