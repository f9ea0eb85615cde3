// Stand-in for a PROFIBUS PA field device on the frame's DP-V1 channel: it answers a read of a
// slot and index with the bytes its data file gives, keeps what a write sends (and answers it
// positively), and answers a slot/index it does not have negatively. It answers at the address
// its data file gives (126 if none). No device logic beyond that.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Frame.Devices
{
    public class ProfibusPaDeviceStandIn
    {
        /// <summary>The error code of a negative answer: DP-V1 read/write error, access to an invalid index.</summary>
        public static readonly byte[] InvalidIndex = { 0xDE, 0x80, 0xB0, 0x00 };

        private readonly Dictionary<string, byte[]> _data = new Dictionary<string, byte[]>();

        public string Name { get; private set; }

        public byte Address { get; private set; }

        /// <summary>Loads a device from its data file (JSON: name, address, slots: {"slot": {"index": hex bytes}}).</summary>
        public static ProfibusPaDeviceStandIn Load(string path)
        {
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement root = document.RootElement;
                var device = new ProfibusPaDeviceStandIn { Name = root.GetProperty("name").GetString(), Address = 126 };
                if (root.TryGetProperty("address", out JsonElement address))
                {
                    device.Address = address.GetByte();
                }
                foreach (JsonProperty slot in root.GetProperty("slots").EnumerateObject())
                {
                    foreach (JsonProperty index in slot.Value.EnumerateObject())
                    {
                        device._data[Key(byte.Parse(slot.Name, CultureInfo.InvariantCulture), byte.Parse(index.Name, CultureInfo.InvariantCulture))] =
                            index.Value.GetString().Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(b => byte.Parse(b, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
                    }
                }
                return device;
            }
        }

        /// <summary>The data of the slot and index, or null (a negative answer) when the device has none there.</summary>
        public byte[] Read(byte slot, byte index)
        {
            byte[] data;
            return _data.TryGetValue(Key(slot, index), out data) ? (byte[])data.Clone() : null;
        }

        /// <summary>Keeps the data; false (a negative answer) when the device has no such slot and index.</summary>
        public bool Write(byte slot, byte index, byte[] data)
        {
            string key = Key(slot, index);
            if (!_data.ContainsKey(key))
            {
                return false;
            }
            _data[key] = (byte[])(data ?? new byte[0]).Clone();
            return true;
        }

        private static string Key(byte slot, byte index)
        {
            return slot.ToString(CultureInfo.InvariantCulture) + "/" + index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
