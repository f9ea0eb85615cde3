/*
 * Data-contract response mapping string keys to ParameterUiInfo values; the dictionary stays null
 * until assigned, since nothing here creates it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersResponse : DtmResponseMessage
    {
        [DataMember]
        public Dictionary<string, ParameterUiInfo> ParameterInfos { get; set; }
    }
}
