using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// Response to a <see cref="ApplyMethodParametersChangesRequest"/>.
    /// </summary>
    [DataContract]
    public class ApplyMethodParametersChangesResponse : DtmResponseMessage
    {
    }
}
