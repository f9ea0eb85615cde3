/*
 * Empty response message for the apply-changes request; it declares no data members of its own.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ApplyMethodParametersChangesResponse : DtmResponseMessage
    {
        public ApplyMethodParametersChangesResponse()
        {

        }
    }
}
