// Stand-in for the FDT common components: the channels a DTM offers, as a tree of communication
// channels and module groups.
namespace Fdt.Dtm.Channels
{
    public class CommunicationChannelInfo
    {
        public CommunicationChannelInfo(FdtList<ChannelItem> channelItems)
        {
            ChannelItems = channelItems;
        }

        public FdtList<ChannelItem> ChannelItems { get; set; }
    }

    public abstract class ChannelItem
    {
    }

    /// <summary>A channel through which the DTM's children communicate with their devices.</summary>
    public class CommunicationChannelItem : ChannelItem
    {
        public CommunicationChannelItem(string id, string label)
        {
            Id = id;
            Label = label;
        }

        public string Id { get; private set; }

        public string Label { get; private set; }
    }

    /// <summary>A group of channels that belong to one module.</summary>
    public class ModuleChannelGroup : ChannelItem
    {
        public ModuleChannelGroup(FdtList<ChannelItem> channelItems)
        {
            ChannelItems = channelItems;
        }

        public FdtList<ChannelItem> ChannelItems { get; set; }
    }
}
