// Stand-in for the FDT common components: the process data a device offers, as a tree of IO
// signals and groups, each signal with its protocol-specific part.
using Fdt.Datatypes;

namespace Fdt.Dtm.IO
{
    public enum SignalType
    {
        Input,
        Output
    }

    public class ProcessDataInfo
    {
        public ProcessDataInfo()
        {
        }

        public ProcessDataInfo(FdtList<ProcessDataItem> processDataItems)
        {
            ProcessDataItems = processDataItems;
        }

        public FdtList<ProcessDataItem> ProcessDataItems { get; set; }
    }

    public abstract class ProcessDataItem
    {
        public string Descriptor { get; set; }
    }

    public class ProcessDataGroup : ProcessDataItem
    {
        public ProcessDataGroup(FdtList<ProcessDataItem> processDataItems)
        {
            ProcessDataItems = processDataItems;
        }

        public FdtList<ProcessDataItem> ProcessDataItems { get; set; }
    }

    /// <summary>One process value of the device, as a frame assigns it to a channel.</summary>
    public abstract class IOSignalInfo : ProcessDataItem
    {
        protected IOSignalInfo()
        {
        }

        protected IOSignalInfo(string id, string tag, string name, string frameApplicationTag, bool isLocked, SignalType signalType, bool isActivated)
        {
            Id = id;
            Tag = tag;
            Name = name;
            FrameApplicationTag = frameApplicationTag;
            IsLocked = isLocked;
            SignalType = signalType;
            IsActivated = isActivated;
        }

        public string Id { get; set; }

        public string Tag { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }

        public string FrameApplicationTag { get; set; }

        /// <summary>True when the channel assignment protects the signal.</summary>
        public bool IsLocked { get; set; }

        public SignalType SignalType { get; set; }

        public bool IsActivated { get; set; }

        /// <summary>True when the signal is part of a safety function.</summary>
        public bool IsSafety { get; set; }

        public IECDatatype? IECDatatype { get; set; }
    }

    public class IOSignalInfo<T> : IOSignalInfo where T : class
    {
        public IOSignalInfo()
        {
        }

        public IOSignalInfo(string id, string tag, string name, string frameApplicationTag, bool isLocked, SignalType signalType, bool isActivated, T protocolSpecificInfo)
            : base(id, tag, name, frameApplicationTag, isLocked, signalType, isActivated)
        {
            ProtocolSpecificInfo = protocolSpecificInfo;
        }

        public T ProtocolSpecificInfo { get; set; }
    }
}
