// Stand-in for the FDT common components: device identification data that a DTM declares for each
// device type and bus, and that a frame matches against scanned devices.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fdt
{
    public enum DeviceSupportLevel
    {
        NotSupported,
        GenericSupport,
        ProfileSupport,
        BlockspecificProfileSupport,
        SpecificSupport,
        IdentSupport,
        SupportedAndUsed
    }

    /// <summary>A pattern that an identification value must match.</summary>
    public class RegularExpression
    {
        public RegularExpression(string pattern)
        {
            Pattern = pattern;
        }

        public string Pattern { get; private set; }

        public bool IsMatch(string value)
        {
            return value != null && System.Text.RegularExpressions.Regex.IsMatch(value, Pattern);
        }

        public override string ToString()
        {
            return Pattern;
        }
    }

    /// <summary>One identification value: either a fixed value or a list of patterns that the value must match.</summary>
    public class DeviceIdentValue<T>
    {
        public DeviceIdentValue()
        {
        }

        public DeviceIdentValue(T value)
        {
            Value = value;
        }

        public DeviceIdentValue(FdtList<RegularExpression> regularExpressions)
        {
            RegularExpressions = regularExpressions;
        }

        public T Value { get; set; }

        public FdtList<RegularExpression> RegularExpressions { get; set; }

        /// <summary>The name of the value in the protocol's own terms.</summary>
        public string ProtocolSpecificName { get; set; }

        /// <summary>True when the given value is the fixed value or matches one of the patterns.</summary>
        public bool Matches(T value)
        {
            if (RegularExpressions != null)
            {
                string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                return RegularExpressions.Any(r => r.IsMatch(text));
            }
            return EqualityComparer<T>.Default.Equals(Value, value);
        }

        public override string ToString()
        {
            if (RegularExpressions != null)
            {
                return "/" + string.Join("|", RegularExpressions.Select(r => r.Pattern)) + "/";
            }
            return Value == null ? "-" : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The protocol-specific part of a device identification.</summary>
    public abstract class ProtocolIdentInfo
    {
        protected ProtocolIdentInfo(Guid protocolId)
        {
            ProtocolId = protocolId;
        }

        public Guid ProtocolId { get; protected set; }
    }

    /// <summary>A device identification with the level at which the DTM supports such devices.</summary>
    public abstract class DeviceIdentInfo
    {
        protected DeviceIdentInfo(DeviceSupportLevel supportLevel)
        {
            SupportLevel = supportLevel;
        }

        public DeviceSupportLevel SupportLevel { get; private set; }

        public abstract ProtocolIdentInfo ProtocolIdent { get; }
    }

    public class DeviceIdentInfo<T> : DeviceIdentInfo where T : ProtocolIdentInfo
    {
        public DeviceIdentInfo(DeviceSupportLevel supportLevel, T identInfo) : base(supportLevel)
        {
            IdentInfo = identInfo;
        }

        public T IdentInfo { get; private set; }

        public override ProtocolIdentInfo ProtocolIdent
        {
            get { return IdentInfo; }
        }
    }
}
