// Stand-in for the FDT frame application: the channels the frame links each DTM to (DP-V1 for a
// device type whose bus is PROFIBUS, else HART), the device stand-ins on them, and what a frame
// does with a DTM that talks to its device: set its address, connect and disconnect, upload and
// download, read its dynamic variables, scan the bus, show its network data, process data, ports
// and device status.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.DataAccess;
using Fdt.Dtm.Hart;
using Fdt.Dtm.IO;
using Fdt.Dtm.IO.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Dtm.Network.Profibus;
using Frame.Devices;

namespace Frame
{
    public partial class FrameShell
    {
        private readonly HartChannel _hartChannel = new HartChannel();
        private readonly Dpv1Channel _dpv1Channel = new Dpv1Channel();

        private void RegisterOnlineCommands()
        {
            Register("device", "[<data file>|none]", "put the device of a data file on its channel, HART or PROFIBUS (a name from stubs/Frame/Devices or a path; no argument: list them)", SelectDevice);
            Register("address", "<address>", "set the DTM's address (HART polling address, PROFIBUS address)", SetAddress);
            Register("connect", "", "connect the DTM to its device (it goes online)", args => Connect());
            Register("disconnect", "", "disconnect the DTM from its device (it goes offline)", args => Disconnect());
            Register("upload", "", "read the device's values into the DTM's data", args => Upload());
            Register("download", "", "write the DTM's data to the device", args => Download());
            Register("dynvars", "", "read the dynamic variables (the DTM's process data) from the device", args => ReadDynamicVariables());
            Register("scan", "", "scan the DTM's bus for devices", args => Scan());
            Register("network", "", "show the DTM's address and network data", args => ShowNetworkData());
            Register("process", "", "show the DTM's process data", args => ShowProcessData());
            Register("ports", "", "show the DTM's ports", args => ShowPorts());
            Register("status", "", "read the device's status", args => ShowDeviceStatus());
            Register("trace", "on|off", "print the transactions on the channels", args => _hartChannel.Trace = _dpv1Channel.Trace = args.Length > 0 && args[0] == "on" ? Output : null);
        }

        /// <summary>The channel a DTM of the device type is linked to.</summary>
        private Fdt.Communication.ICommunication ChannelOf(DtmDeviceType deviceType)
        {
            return deviceType.IsProfibus ? _dpv1Channel : _hartChannel;
        }

        /// <summary>The protocol of the DTM's channel.</summary>
        private Guid ProtocolId
        {
            get { return ChannelOf(_dtmDeviceType).SupportedProtocols[0].ProtocolId; }
        }

        private void SelectDevice(string[] args)
        {
            string directory = Path.Combine(AppContext.BaseDirectory, "Devices");
            if (args.Length == 0)
            {
                foreach (string file in Directory.Exists(directory) ? Directory.GetFiles(directory, "*.json").OrderBy(f => f) : Enumerable.Empty<string>())
                {
                    Output.WriteLine("  {0}", Path.GetFileNameWithoutExtension(file));
                }
                Output.WriteLine(_hartChannel.Device == null ? "No device on the HART channel." : string.Format(CultureInfo.InvariantCulture,
                    "On the HART channel: {0} at polling address {1}.", _hartChannel.Device.Name, _hartChannel.Device.PollingAddress));
                Output.WriteLine(_dpv1Channel.Device == null ? "No device on the PROFIBUS channel." : string.Format(CultureInfo.InvariantCulture,
                    "On the PROFIBUS channel: {0} at address {1}.", _dpv1Channel.Device.Name, _dpv1Channel.Device.Address));
                return;
            }
            if (args[0] == "none")
            {
                _hartChannel.Device = null;
                _dpv1Channel.Device = null;
                Output.WriteLine("No device on the channels.");
                return;
            }
            string path = File.Exists(args[0]) ? args[0] : Path.Combine(directory, args[0] + ".json");
            if (File.ReadAllText(path).Contains("\"slots\""))
            {
                ProfibusPaDeviceStandIn paDevice = ProfibusPaDeviceStandIn.Load(path);
                _dpv1Channel.Device = paDevice;
                Output.WriteLine("On the PROFIBUS channel: {0} at address {1}.", paDevice.Name, paDevice.Address);
                return;
            }
            HartDeviceStandIn device = HartDeviceStandIn.Load(path);
            _hartChannel.Device = device;
            Output.WriteLine("On the HART channel: {0} at polling address {1}.", device.Name, device.PollingAddress);
        }

        private void SetAddress(string[] args)
        {
            INetworkData networkData = Require(Dtm.NetworkData, "network data");
            AddressInfo addressInfo = networkData.GetAddressInfo(ProtocolId);
            if (addressInfo == null || addressInfo.DeviceAddresses == null || addressInfo.DeviceAddresses.Count == 0)
            {
                throw new InvalidOperationException("The DTM has no address on its channel's protocol.");
            }
            int value = int.Parse(args[0], CultureInfo.InvariantCulture);
            var hart = addressInfo.DeviceAddresses[0] as DeviceAddress<HartDeviceAddress>;
            var profibus = addressInfo.DeviceAddresses[0] as DeviceAddress<ProfibusDeviceAddress>;
            if (hart != null)
            {
                hart.ProtocolSpecificDeviceAddress.ShortAddress = value;
            }
            else if (profibus != null)
            {
                profibus.ProtocolSpecificDeviceAddress.Address = (byte)Math.Min(Math.Max(value, 0), 255);
            }
            try
            {
                networkData.SetAddressInfo(addressInfo);
            }
            catch (ArgumentException e)
            {
                Output.WriteLine("Refused: {0}", e.Message);
                return;
            }
            Output.WriteLine("The DTM's {0} is {1}.", hart != null ? "polling address" : "address", value);
        }

        private void Connect()
        {
            Dtm.EndConnect(Dtm.BeginConnect(null, null));
            Output.WriteLine("Connected: the DTM is online.");
            ListFunctions();
        }

        private void Disconnect()
        {
            Dtm.EndDisconnect(Dtm.BeginDisconnect(null, null));
            Output.WriteLine("Disconnected: the DTM is offline.");
        }

        private void Upload()
        {
            IDtmOnlineOperation onlineOperation = Require(Dtm.OnlineOperation, "upload");
            onlineOperation.EndReadDataFromDevice(onlineOperation.BeginReadDataFromDevice(null, null, null));
            Output.WriteLine("Uploaded the device's values into the DTM's data.");
        }

        private void Download()
        {
            IDtmOnlineOperation onlineOperation = Require(Dtm.OnlineOperation, "download");
            onlineOperation.EndWriteDataToDevice(onlineOperation.BeginWriteDataToDevice(null, null, null));
            Output.WriteLine("Downloaded the DTM's data to the device.");
        }

        /// <summary>The DTM's process data name the signals; its device data give their values, read from the device.</summary>
        private void ReadDynamicVariables()
        {
            IProcessData processData = Require(Dtm.ProcessData, "process data");
            List<IOSignalInfo> signals = Signals(processData.EndGetProcessDataInfo(processData.BeginGetProcessDataInfo(ProtocolId, null, null)).ProcessDataItems).ToList();
            IDtmDataAccess deviceData = Dtm.DeviceData;
            FdtList<ResponseInfo> values = deviceData.EndRead(deviceData.BeginRead(new FdtList<ReadRequest>(signals.Select(s => new ReadRequest(s.Id))), null, null, null));
            for (int i = 0; i < signals.Count; i++)
            {
                Output.WriteLine("  {0,-3} {1,-20} {2,-20} {3}", signals[i].Tag, signals[i].Name, signals[i].Id, FormatValue(values[i]));
            }
        }

        private void Scan()
        {
            IHardwareInformation hardwareInformation = Require(Dtm.HardwareInformation, "hardware scan");
            DeviceScanInfo scanInfo = hardwareInformation.EndHardwareScan(hardwareInformation.BeginHardwareScan(ProtocolId, null, null, null));
            var list = scanInfo as DeviceScanInfo<FdtList<HartDeviceScanInfo>>;
            if (list == null)
            {
                object found = scanInfo == null ? null : scanInfo.GetType().GetProperty("ScanInfo").GetValue(scanInfo);
                Output.WriteLine(scanInfo == null ? "Found: nothing" : string.Format(CultureInfo.InvariantCulture, "Found: {0}: {1}", scanInfo.GetType().Name, found));
                return;
            }
            foreach (HartDeviceScanInfo device in list.ScanInfo)
            {
                Output.WriteLine("  polling address {0}: manufacturer 0x{1:X4}, device type 0x{2:X4}, device id 0x{3:X6}, device revision {4}, software {5}, hardware {6}, HART {7}",
                    device.DeviceAddress.ShortAddress, device.ManufacturerId, device.DeviceTypeId, device.DeviceId, device.DeviceCommandRevisionLevel,
                    device.SoftwareRevision, device.HardwareRevision, device.UniversalCommandRevisionLevel);
            }
            Output.WriteLine("{0} device(s) found.", list.ScanInfo.Count);
        }

        private void ShowNetworkData()
        {
            INetworkData networkData = Require(Dtm.NetworkData, "network data");
            Output.WriteLine("  active protocols: {0}", string.Join(", ", networkData.ActiveProtocols));
            AddressInfo addressInfo = networkData.GetAddressInfo(ProtocolId);
            foreach (DeviceAddress<HartDeviceAddress> address in addressInfo == null ? Enumerable.Empty<DeviceAddress<HartDeviceAddress>>() : addressInfo.DeviceAddresses.OfType<DeviceAddress<HartDeviceAddress>>())
            {
                HartDeviceAddress hart = address.ProtocolSpecificDeviceAddress;
                Output.WriteLine("  address {0}: polling address {1}, short tag \"{2}\", long tag \"{3}\", {4}", address.Id, hart.ShortAddress, hart.ShortTag, hart.LongTag, hart.AddressingMode);
            }
            foreach (DeviceAddress<ProfibusDeviceAddress> address in addressInfo == null ? Enumerable.Empty<DeviceAddress<ProfibusDeviceAddress>>() : addressInfo.DeviceAddresses.OfType<DeviceAddress<ProfibusDeviceAddress>>())
            {
                Output.WriteLine("  address {0}: PROFIBUS address {1}", address.Id, address.ProtocolSpecificDeviceAddress.Address);
            }
            NetworkDataInfo networkDataInfo = networkData.GetNetworkDataInfo(ProtocolId);
            foreach (NetworkData<HartNetworkData> item in networkDataInfo == null ? Enumerable.Empty<NetworkData<HartNetworkData>>() : networkDataInfo.NetworkDataItems.OfType<NetworkData<HartNetworkData>>())
            {
                Output.WriteLine("  network data {0}: HART revision {1}, polling addresses {2}", item.Id, item.ProtocolSpecificNetworkData.HartRevision, item.ProtocolSpecificNetworkData.PollingAddressRange);
            }
        }

        private void ShowProcessData()
        {
            IProcessData processData = Require(Dtm.ProcessData, "process data");
            foreach (IOSignalInfo signal in Signals(processData.EndGetProcessDataInfo(processData.BeginGetProcessDataInfo(ProtocolId, null, null)).ProcessDataItems))
            {
                var hart = signal is IOSignalInfo<HartIOSignalInfo> hartSignal ? hartSignal.ProtocolSpecificInfo : null;
                Output.WriteLine("  {0,-3} {1,-20} {2} {3}, {4}{5}", signal.Tag, signal.Name, signal.SignalType, signal.Id, signal.IECDatatype,
                    hart == null ? string.Empty : string.Format(CultureInfo.InvariantCulture, ", HART device variable {0} ({1})", hart.DeviceVariableCode, hart.Variable));
            }
        }

        private void ShowPorts()
        {
            IDtmPorts ports = Require(Dtm.Ports, "ports");
            foreach (Port port in ports.EndGetPortInfo(ports.BeginGetPortInfo(null, null)).Ports)
            {
                Output.WriteLine("  port {0} \"{1}\" ({2}, type {3}){4}: physical layers {5}; data link layers {6}", port.Id, port.Label, port.Name, port.Type, port.IsDefault ? ", default" : string.Empty,
                    string.Join(", ", port.PhysicalLayers.Select(l => l.Name)), string.Join(", ", port.DataLinkLayers.Select(l => l.Name)));
            }
        }

        private void ShowDeviceStatus()
        {
            IDtmOnlineOperation onlineOperation = Require(Dtm.OnlineOperation, "device status");
            Output.WriteLine("Device status: {0}.", onlineOperation.EndGetDeviceStatus(onlineOperation.BeginGetDeviceStatus(null, null, null)).Status);
        }

        private static IEnumerable<IOSignalInfo> Signals(IEnumerable<ProcessDataItem> items)
        {
            foreach (ProcessDataItem item in items ?? Enumerable.Empty<ProcessDataItem>())
            {
                var group = item as ProcessDataGroup;
                if (group != null)
                {
                    foreach (IOSignalInfo signal in Signals(group.ProcessDataItems))
                    {
                        yield return signal;
                    }
                }
                else if (item is IOSignalInfo)
                {
                    yield return (IOSignalInfo)item;
                }
            }
        }

        private static T Require<T>(T part, string name) where T : class
        {
            if (part == null)
            {
                throw new InvalidOperationException("The DTM offers no " + name + ".");
            }
            return part;
        }
    }
}
