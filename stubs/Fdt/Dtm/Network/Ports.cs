// Stand-in for the FDT common components: the ports (physical connections) a DTM describes to the
// frame. Their PhysicalLayer is Fdt.Dtm.PhysicalLayer (Datatypes/Scan.cs).
using System;

namespace Fdt.Dtm.Network
{
    public class DataLinkLayer
    {
        public DataLinkLayer(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }
    }

    public class Port
    {
        public Port(string id, string label, string name, string type, bool isDefault, int index, FdtList<PhysicalLayer> physicalLayers, FdtList<DataLinkLayer> dataLinkLayers)
        {
            Id = id;
            Label = label;
            Name = name;
            Type = type;
            IsDefault = isDefault;
            Index = index;
            PhysicalLayers = physicalLayers;
            DataLinkLayers = dataLinkLayers;
        }

        public Port(string id, string label, string name, string type, bool isDefault, uint index, FdtList<PhysicalLayer> physicalLayers, FdtList<DataLinkLayer> dataLinkLayers)
            : this(id, label, name, type, isDefault, (int)index, physicalLayers, dataLinkLayers)
        {
        }

        public string Id { get; private set; }

        public string Label { get; private set; }

        public string Name { get; private set; }

        public string Type { get; private set; }

        public bool IsDefault { get; private set; }

        public int Index { get; private set; }

        public FdtList<PhysicalLayer> PhysicalLayers { get; private set; }

        public FdtList<DataLinkLayer> DataLinkLayers { get; private set; }
    }

    public class PortInfo
    {
        public PortInfo(FdtList<Port> ports)
        {
            Ports = ports;
        }

        public FdtList<Port> Ports { get; private set; }
    }

    /// <summary>A DTM's ports, as the frame asks for them.</summary>
    public interface IDtmPorts
    {
        IAsyncResult BeginGetPortInfo(AsyncCallback callback, object asyncState);

        PortInfo EndGetPortInfo(IAsyncResult asyncResult);
    }
}
