// Stand-in for the FDT common components: generic datatypes that documents of every protocol carry.
using System;

namespace Fdt.Datatypes
{
    /// <summary>The IEC 61131-3 data type of a process value.</summary>
    public enum IECDatatype
    {
        REAL,
        FloatingPointNumberSinglePrecision = REAL
    }

    /// <summary>Name, vendor, version and date of the device type that writes a document.</summary>
    public class DeviceTypeInfo
    {
        public DeviceTypeInfo(string name, string vendor, string version, DateTime date)
        {
            Name = name;
            Vendor = vendor;
            Version = version;
            Date = date;
        }

        public string Name { get; private set; }

        public string Vendor { get; private set; }

        public string Version { get; private set; }

        public DateTime Date { get; private set; }
    }
}
