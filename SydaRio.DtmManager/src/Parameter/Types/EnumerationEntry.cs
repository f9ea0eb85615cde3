using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Parameter.Types
{
    /// <summary>One choice of an enumeration parameter: its code and its caption.</summary>
    public class EnumerationEntry
    {
        public EnumerationEntry(int value, ResourceToken caption)
        {
            Value = value;
            Caption = caption;
        }

        public int Value { get; private set; }

        public ResourceToken Caption { get; private set; }

        public override string ToString()
        {
            return Value + " " + Caption;
        }
    }
}
