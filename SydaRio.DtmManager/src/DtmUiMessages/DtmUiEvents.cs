using System.Collections.Generic;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace SydaRio.DtmManager.DtmUiMessages
{
    /// <summary>The DTM's offline dataset changed (upload, load, another user interface's Apply): pages reread.</summary>
    [DataContract]
    public class OfflineDataUpdateMessage : DtmEventMessage
    {
    }

    /// <summary>Parameters changed through a rule after a write: the named pages reread these parameters.</summary>
    [DataContract]
    public class RefreshControlDataEvent : DtmEventMessage
    {
        public RefreshControlDataEvent(List<string> parameterIds, List<string> pageIds)
        {
            ParameterIds = parameterIds;
            PageIds = pageIds;
        }

        [DataMember]
        public List<string> ParameterIds { get; set; }

        [DataMember]
        public List<string> PageIds { get; set; }
    }

    /// <summary>The DTM went online: a connection to its device is open.</summary>
    [DataContract]
    public class DtmGoOnlineEventData : DtmEventMessage
    {
    }

    /// <summary>The DTM is online with a device of its type (the device check passed).</summary>
    [DataContract]
    public class DtmGoConnectedOnlineEventData : DtmEventMessage
    {
    }

    /// <summary>The DTM went offline (disconnect).</summary>
    [DataContract]
    public class DtmGoOfflineEventData : DtmEventMessage
    {
    }

    /// <summary>The connection to the device was lost.</summary>
    [DataContract]
    public class ConnectionAbortedEventData : DtmEventMessage
    {
    }
}
