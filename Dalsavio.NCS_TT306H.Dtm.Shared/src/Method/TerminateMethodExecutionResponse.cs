/*
 * Empty serializable response to a method termination request.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
  [DataContract]
  public class TerminateMethodExecutionResponse : DtmResponseMessage
  {
  }
}
