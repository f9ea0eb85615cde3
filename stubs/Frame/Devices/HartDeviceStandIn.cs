// Stand-in for a HART field device on the frame's channel: it answers each command from its data
// file (starting data per command number, command 0 being its identity), echoes what a write
// command sends and keeps it where the data file says the device reads it back. No device logic
// beyond that.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Frame.Devices
{
    public class HartDeviceStandIn
    {
        /// <summary>HART response code of a command the device does not implement.</summary>
        public const byte CommandNotImplemented = 64;

        private readonly Dictionary<int, byte[]> _data = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, List<WriteTarget>> _writes = new Dictionary<int, List<WriteTarget>>();

        public string Name { get; private set; }

        /// <summary>Loads a device from its data file (JSON: name, commands: {number: hex bytes}, writes: {number: [{read, offset, from, length}]}).</summary>
        public static HartDeviceStandIn Load(string path)
        {
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement root = document.RootElement;
                var device = new HartDeviceStandIn { Name = root.GetProperty("name").GetString() };
                foreach (JsonProperty command in root.GetProperty("commands").EnumerateObject())
                {
                    device._data[int.Parse(command.Name, CultureInfo.InvariantCulture)] = ParseHex(command.Value.GetString());
                }
                JsonElement writes;
                if (root.TryGetProperty("writes", out writes))
                {
                    foreach (JsonProperty command in writes.EnumerateObject())
                    {
                        device._writes[int.Parse(command.Name, CultureInfo.InvariantCulture)] = command.Value.EnumerateArray()
                            .Select(t => new WriteTarget
                            {
                                ReadCommand = t.GetProperty("read").GetInt32(),
                                Offset = t.TryGetProperty("offset", out var o) ? o.GetInt32() : 0,
                                From = t.TryGetProperty("from", out var f) ? f.GetInt32() : 0,
                                Length = t.TryGetProperty("length", out var l) ? l.GetInt32() : -1
                            }).ToList();
                    }
                }
                return device;
            }
        }

        /// <summary>Answers one command: response code 0 with the command's data, the echo of a write, or "command not implemented".</summary>
        public HartReply Handle(int command, byte[] requestData)
        {
            requestData = requestData ?? new byte[0];
            List<WriteTarget> targets;
            if (_writes.TryGetValue(command, out targets))
            {
                foreach (WriteTarget target in targets)
                {
                    int length = target.Length < 0 ? requestData.Length - target.From : Math.Min(target.Length, requestData.Length - target.From);
                    if (length <= 0)
                    {
                        continue;
                    }
                    byte[] stored;
                    _data.TryGetValue(target.ReadCommand, out stored);
                    stored = stored ?? new byte[0];
                    if (stored.Length < target.Offset + length)
                    {
                        Array.Resize(ref stored, target.Offset + length);
                    }
                    Array.Copy(requestData, target.From, stored, target.Offset, length);
                    _data[target.ReadCommand] = stored;
                }
                _data[command] = (byte[])requestData.Clone();
                return new HartReply(0, (byte[])requestData.Clone());
            }
            byte[] data;
            if (_data.TryGetValue(command, out data))
            {
                return new HartReply(0, (byte[])data.Clone());
            }
            return new HartReply(CommandNotImplemented, new byte[0]);
        }

        private static byte[] ParseHex(string text)
        {
            return (text ?? string.Empty).Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => byte.Parse(b, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
        }

        private class WriteTarget
        {
            public int ReadCommand;
            public int Offset;
            public int From;
            public int Length;
        }
    }

    /// <summary>A HART reply: the response code (first status byte), the field device status and the data bytes.</summary>
    public class HartReply
    {
        public HartReply(byte responseCode, byte[] data)
        {
            ResponseCode = responseCode;
            Data = data;
        }

        public byte ResponseCode { get; private set; }

        public byte DeviceStatus { get; set; }

        public byte[] Data { get; private set; }
    }
}
