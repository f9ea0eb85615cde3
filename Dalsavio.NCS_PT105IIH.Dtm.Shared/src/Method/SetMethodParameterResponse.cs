/*
 * Response message carrying one string parameter id. The id is null until the sender assigns it,
 * and it is serialized as set.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// Specific response to a SetMethodParameterCommand
    /// </summary>
    [DataContract]
    public class SetMethodParameterResponse : DtmResponseMessage
    {
        #region Properties (1) 

        [DataMember]
        public string ParameterId { get; set; }

        #endregion Properties 
    }
}
