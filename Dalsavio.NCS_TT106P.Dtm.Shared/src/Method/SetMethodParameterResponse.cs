/*
 * Response whose only data member is a parameter id string, which stays null until it is assigned.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class SetMethodParameterResponse : DtmResponseMessage
    {

        #region Constructor

        public SetMethodParameterResponse()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        public string ParameterId { get; set; }

        #endregion
    }
}
