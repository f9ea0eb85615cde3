/*
 * Response message carrying a dictionary of ParameterUiInfo keyed by string. It has no
 * initializer, so it stays null unless the sender fills it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersResponse : DtmResponseMessage
    {
        /// <summary>
        /// Parameter info collection
        /// </summary>
        [DataMember]
        public Dictionary<string, ParameterUiInfo> ParameterInfos { get; set; }
    }
}
