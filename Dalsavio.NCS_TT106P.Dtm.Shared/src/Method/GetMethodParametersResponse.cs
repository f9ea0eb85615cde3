/*
 * Response that carries a string-keyed dictionary of ParameterUiInfo, serialized as a data
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersResponse : DtmResponseMessage
    {

        #region Constructor

        public GetMethodParametersResponse()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each key appears at most once, since it is a dictionary; it stays null unless a caller
        /// assigns it.
        /// </summary>
        [DataMember]
        public Dictionary<string, ParameterUiInfo> ParameterInfos { get; set; }

        #endregion
    }
}
