// Stand-in for a HART field device on the frame's channel: it answers each command from its data
// file (starting data per command number, command 0 being its identity; a command that takes
// selectors as its first request bytes can have data per selector, "number/selector" or
// "number/selector selector", the bytes in decimal), echoes what a
// write command sends and keeps it where the data file says the device reads it back. It answers
// at the polling address its data file gives (0 if none). No device logic beyond that.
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

        private readonly Dictionary<string, byte[]> _data = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, List<WriteTarget>> _writes = new Dictionary<string, List<WriteTarget>>();

        public string Name { get; private set; }

        public int PollingAddress { get; private set; }

        /// <summary>
        /// Loads a device from its data file (JSON: name, pollingAddress, commands: {"number" or
        /// "number/selectors": hex bytes}, writes: {"number" or "number/selectors": [{read, offset, from, length}]}).
        /// </summary>
        public static HartDeviceStandIn Load(string path)
        {
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement root = document.RootElement;
                var device = new HartDeviceStandIn { Name = root.GetProperty("name").GetString() };
                if (root.TryGetProperty("pollingAddress", out JsonElement pollingAddress))
                {
                    device.PollingAddress = pollingAddress.GetInt32();
                }
                foreach (JsonProperty command in root.GetProperty("commands").EnumerateObject())
                {
                    device._data[command.Name] = ParseHex(command.Value.GetString());
                }
                JsonElement writes;
                if (root.TryGetProperty("writes", out writes))
                {
                    foreach (JsonProperty command in writes.EnumerateObject())
                    {
                        device._writes[command.Name] = command.Value.EnumerateArray()
                            .Select(t => new WriteTarget
                            {
                                ReadCommand = t.GetProperty("read").ValueKind == JsonValueKind.Number ? t.GetProperty("read").GetInt32().ToString(CultureInfo.InvariantCulture) : t.GetProperty("read").GetString(),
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
            string key = Key(command, requestData, _writes.Keys);
            List<WriteTarget> targets;
            if (key != null && _writes.TryGetValue(key, out targets))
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
                _data[key] = (byte[])requestData.Clone();
                return new HartReply(0, (byte[])requestData.Clone());
            }
            key = Key(command, requestData, _data.Keys);
            if (key != null)
            {
                return new HartReply(0, (byte[])_data[key].Clone());
            }
            return new HartReply(CommandNotImplemented, new byte[0]);
        }

        /// <summary>
        /// The key of the command: "number/selector" with the most leading request bytes the keys
        /// hold ("135/1 3" before "135/1"), else "number"; null when neither.
        /// </summary>
        private static string Key(int command, byte[] requestData, IEnumerable<string> keys)
        {
            var known = new HashSet<string>(keys);
            string number = command.ToString(CultureInfo.InvariantCulture);
            for (int count = Math.Min(requestData.Length, 4); count > 0; count--)
            {
                string key = number + "/" + string.Join(" ", requestData.Take(count).Select(b => b.ToString(CultureInfo.InvariantCulture)));
                if (known.Contains(key))
                {
                    return key;
                }
            }
            return known.Contains(number) ? number : null;
        }

        private static byte[] ParseHex(string text)
        {
            return (text ?? string.Empty).Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => byte.Parse(b, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
        }

        private class WriteTarget
        {
            public string ReadCommand;
            public int Offset;
            public int From;
            public int Length;
        }
    }

    /// <summary>A HART reply: the response code (first status byte) and the data bytes.</summary>
    public class HartReply
    {
        public HartReply(byte responseCode, byte[] data)
        {
            ResponseCode = responseCode;
            Data = data;
        }

        public byte ResponseCode { get; private set; }

        public byte[] Data { get; private set; }
    }
}
