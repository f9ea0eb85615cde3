// Stand-in for the FDT common components: what a frame asks of a DTM that talks to its device:
// whether the connected device is of the DTM's type, the transfer of its data to and from the
// device (upload, download) and the device's status, the hardware found on its bus, its process
// data, its network data (addresses).
using System;

namespace Fdt.Dtm
{
    /// <summary>Whether the device that answered is of the DTM's device type. The spellings after the first two are aliases.</summary>
    public enum DeviceTypeCheckResult
    {
        Match = 0,
        NoMatch = 1,

        ExpectedDeviceType = Match,
        DeviceTypeIsExpected = Match,
        DifferentDeviceType = NoMatch,
        DeviceTypeIsNotExpected = NoMatch
    }

    /// <summary>The device's state as a DTM reports it.</summary>
    public enum StatusFlag
    {
        NoError = 0,
        Normal = NoError
    }

    public class DeviceStatus
    {
        public DeviceStatus(StatusFlag status)
        {
            Status = status;
        }

        public StatusFlag Status { get; private set; }
    }

    /// <summary>The transfers a DTM supports: upload (device to PC), download (PC to device), or both.</summary>
    [Flags]
    public enum SupportedTransfer
    {
        DeviceToPC = 1,
        PCToDevice = 2,
        UploadWithDownload = DeviceToPC | PCToDevice
    }

    /// <summary>Upload and download of the DTM's data, and the device's status.</summary>
    public interface IDtmOnlineOperation
    {
        /// <summary>Upload: reads the device's values into the DTM's data.</summary>
        IAsyncResult BeginReadDataFromDevice(AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        void EndReadDataFromDevice(IAsyncResult asyncResult);

        /// <summary>Download: writes the DTM's data to the device.</summary>
        IAsyncResult BeginWriteDataToDevice(AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        void EndWriteDataToDevice(IAsyncResult asyncResult);

        IAsyncResult BeginGetDeviceStatus(AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        DeviceStatus EndGetDeviceStatus(IAsyncResult asyncResult);
    }

    /// <summary>The hardware a DTM finds on its bus.</summary>
    public interface IHardwareInformation
    {
        IAsyncResult BeginHardwareScan(Guid protocolId, AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        DeviceScanInfo EndHardwareScan(IAsyncResult asyncResult);
    }
}

namespace Fdt.Dtm.IO
{
    /// <summary>The process data a DTM describes for a protocol.</summary>
    public interface IProcessData
    {
        IAsyncResult BeginGetProcessDataInfo(Guid protocolId, AsyncCallback callback, object asyncState);

        ProcessDataInfo EndGetProcessDataInfo(IAsyncResult asyncResult);
    }
}

namespace Fdt.Dtm.Network
{
    /// <summary>The DTM's addresses and network data per protocol, and the protocols its channel carries.</summary>
    public interface INetworkData
    {
        FdtList<BusCategory> ActiveProtocols { get; }

        AddressInfo GetAddressInfo(Guid protocolId);

        /// <summary>Sets the addresses of the protocol the info names; throws ArgumentException when one is invalid.</summary>
        void SetAddressInfo(AddressInfo addressInfo);

        NetworkDataInfo GetNetworkDataInfo(Guid protocolId);
    }
}

namespace Fdt.Frame.AuditTrail
{
    /// <summary>A parameter as an audit trail records it: its id, value and unit as text.</summary>
    public class ParameterDescription
    {
        public ParameterDescription(string parameterId, string value, string unit)
        {
            ParameterId = parameterId;
            Value = value;
            Unit = unit;
        }

        public string ParameterId { get; private set; }

        public string Value { get; private set; }

        public string Unit { get; private set; }

        /// <summary>The parameter's label.</summary>
        public string Descriptor { get; set; }
    }
}
