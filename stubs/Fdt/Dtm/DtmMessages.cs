// Stand-in for the FDT common components: the messages that a DTM's user interface functions and
// its business logic exchange. They cross the boundary between the two serialized as data
// contracts (see DtmMessageSerializer), so each concrete message is a [DataContract] and is known
// to the serializer.
using System.Runtime.Serialization;

namespace Fdt.Dtm
{
    /// <summary>A request that a user interface function sends to the DTM business logic.</summary>
    [DataContract]
    public abstract class DtmRequestMessage
    {
    }

    /// <summary>The answer of the DTM business logic to one request, in the order of the requests.</summary>
    [DataContract]
    public abstract class DtmResponseMessage
    {
    }

    /// <summary>A message that the DTM business logic sends to its open user interface functions unasked.</summary>
    [DataContract]
    public abstract class DtmEventMessage
    {
    }
}
