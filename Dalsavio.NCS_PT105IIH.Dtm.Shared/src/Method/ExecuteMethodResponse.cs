using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// Response after execute method request.
    /// </summary>
    [DataContract]
    public class ExecuteMethodResponse : DtmResponseMessage
    {
    }
}
