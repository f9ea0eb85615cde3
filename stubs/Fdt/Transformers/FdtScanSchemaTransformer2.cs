// Stand-in for the FDT common components: the base of the transformers of FDT 1.2 / 1.2.1 scan
// documents (topology scan results, scan identifications, device type identifications).
using System.Collections.Generic;
using Fdt.Dtm;
using Fdt.Dtm.Network;

namespace Fdt.Transformers
{
    public abstract class FdtScanSchemaTransformer2 : FdtSchemaTransformer<Fdt121Schema>
    {
        /// <summary>Reads the device addresses of an FDT 1.2 topology scan response.</summary>
        public abstract void ReadAddressFromFdt12ScanResponse(string scanResponseXml, out List<AddressInfo> scannedAddressInfo);

        /// <summary>Reads the device addresses of an FDT 1.2.1 scan response.</summary>
        public abstract void ReadAddressFromFdt121ScanResponse(string scanResponseXml, out List<AddressInfo> scannedAddressInfo);

        /// <summary>Reads the devices of a scan identification document.</summary>
        public abstract FdtList<DeviceScanInfo> CreateDeviceScanInfoFromXML(string scanResponseXML);

        /// <summary>Reads the device types of a device type identification document.</summary>
        public abstract FdtList<DeviceIdentInfo> CreateDeviceIdentInfoFromXML(string identInfoXML);
    }
}
