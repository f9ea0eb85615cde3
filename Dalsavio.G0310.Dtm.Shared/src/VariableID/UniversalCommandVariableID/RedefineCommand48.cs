/*
 * Lists 24 bit-level key strings, eight for each of three device specific status bytes numbered 0
 * to 2; every value is identical to its constant's name. Being const, the strings are compiled
 * into any assembly that references them.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public class RedefineCommand48
    {
        /// <summary>
        /// Bits 0 to 7 of status byte 0; the byte itself is keyed by
        /// UniversalCommandVariableID.device_specific_status_0, and these keys add a _bitN suffix
        /// to that name.
        /// </summary>
        public const string device_specific_status_0_bit0 = "device_specific_status_0_bit0";
        public const string device_specific_status_0_bit1 = "device_specific_status_0_bit1";
        public const string device_specific_status_0_bit2 = "device_specific_status_0_bit2";
        public const string device_specific_status_0_bit3 = "device_specific_status_0_bit3";
        public const string device_specific_status_0_bit4 = "device_specific_status_0_bit4";
        public const string device_specific_status_0_bit5 = "device_specific_status_0_bit5";
        public const string device_specific_status_0_bit6 = "device_specific_status_0_bit6";
        public const string device_specific_status_0_bit7 = "device_specific_status_0_bit7";

        /// <summary>
        /// The same pattern for status byte 1, so bit 5 here is device_specific_status_1_bit5.
        /// </summary>
        public const string device_specific_status_1_bit0 = "device_specific_status_1_bit0";
        public const string device_specific_status_1_bit1 = "device_specific_status_1_bit1";
        public const string device_specific_status_1_bit2 = "device_specific_status_1_bit2";
        public const string device_specific_status_1_bit3 = "device_specific_status_1_bit3";
        public const string device_specific_status_1_bit4 = "device_specific_status_1_bit4";
        public const string device_specific_status_1_bit5 = "device_specific_status_1_bit5";
        public const string device_specific_status_1_bit6 = "device_specific_status_1_bit6";
        public const string device_specific_status_1_bit7 = "device_specific_status_1_bit7";

        /// <summary>
        /// Status byte 2 closes the set; no bit keys are declared for bytes 3 and above.
        /// </summary>
        public const string device_specific_status_2_bit0 = "device_specific_status_2_bit0";
        public const string device_specific_status_2_bit1 = "device_specific_status_2_bit1";
        public const string device_specific_status_2_bit2 = "device_specific_status_2_bit2";
        public const string device_specific_status_2_bit3 = "device_specific_status_2_bit3";
        public const string device_specific_status_2_bit4 = "device_specific_status_2_bit4";
        public const string device_specific_status_2_bit5 = "device_specific_status_2_bit5";
        public const string device_specific_status_2_bit6 = "device_specific_status_2_bit6";
        public const string device_specific_status_2_bit7 = "device_specific_status_2_bit7";
    }
}
