/*
 * Serializable response carrying the identifier of a method parameter.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
  [DataContract]
  public class SetMethodParameterResponse : DtmResponseMessage
  {
    [DataMember]
    public string ParameterId { get; set; }
  }
}
