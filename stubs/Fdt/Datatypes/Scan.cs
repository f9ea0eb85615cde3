// Stand-in for the FDT common components: what a scan of the bus found, one entry per device, with
// its protocol-specific part.
using System;

namespace Fdt.Dtm
{
    /// <summary>A physical layer that a protocol runs on.</summary>
    public class PhysicalLayer
    {
        public PhysicalLayer(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }
    }

    public abstract class DeviceScanInfo
    {
    }

    public class DeviceScanInfo<T> : DeviceScanInfo where T : class
    {
        public DeviceScanInfo(T scanInfo)
        {
            ScanInfo = scanInfo;
        }

        public T ScanInfo { get; private set; }
    }
}
