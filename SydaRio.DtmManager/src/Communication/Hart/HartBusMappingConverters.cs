/*
 * Moves values in and out of HART command data at bit granularity. BitOperations copies bit ranges
 * counted from the most significant bit of byte 0, and ExtractByteData uses it to lift a field
 * into a right-aligned buffer. Each Extract method decodes such a buffer and each Get method
 * builds one, which the caller then inserts at the field's bit position while skipping its leading
 * pad bits. Extract and GetBytes choose the codec by HartCommandDataFormat. They fall back to
 * unsigned integer for formats not listed and, in the text formats, for values that are not text.
 */
using System;
using System.Globalization;
using System.Text;

namespace SydaRio.DtmManager.Communication.Hart
{
    /// <summary>
    /// Bit operations on the data of HART commands. Bits are counted from the most significant bit
    /// of the first byte; a value of n bits is held right-aligned in ceil(n / 8) bytes.
    /// </summary>
    public static class BitOperations
    {
        /// <summary>Copies bitLength bits from source (from sourceStartBit) into destination (from destinationStartBit).</summary>
        public static void InsertByteData(byte[] source, byte[] destination, int sourceStartBit, int destinationStartBit, int bitLength)
        {
            // Both arrays must be non-null and both bit ranges must lie inside their arrays; a
            // bitLength of zero passes the check and copies nothing.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (sourceStartBit < 0 || destinationStartBit < 0 || bitLength < 0
                || sourceStartBit + bitLength > source.Length * 8 || destinationStartBit + bitLength > destination.Length * 8)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "{0} bits from bit {1} of {2} bytes can't go to bit {3} of {4} bytes.", bitLength, sourceStartBit, source.Length, destinationStartBit, destination.Length));
            }
            // The copy goes bit by bit, so neither range has to be byte-aligned. Each destination
            // bit in the range is set or cleared explicitly, and bits outside the range keep their
            // value. Example: source 0xAB (1010 1011) from bit 4, four bits, into destination bit
            // 0 writes 1011 into the high nibble of destination[0].
            for (int i = 0; i < bitLength; i++)
            {
                int sourceBit = sourceStartBit + i;
                int destinationBit = destinationStartBit + i;
                // Bit k sits in byte k / 8 under the mask 0x80 >> (k % 8), so bit 0 is the top bit
                // of the first byte.
                bool set = (source[sourceBit / 8] & (0x80 >> (sourceBit % 8))) != 0;
                if (set)
                {
                    destination[destinationBit / 8] |= (byte)(0x80 >> (destinationBit % 8));
                }
                else
                {
                    destination[destinationBit / 8] &= (byte)~(0x80 >> (destinationBit % 8));
                }
            }
        }

        /// <summary>The bitLength bits at bitPosition, right-aligned in ceil(bitLength / 8) bytes.</summary>
        public static byte[] ExtractByteData(byte[] communicationData, int bitPosition, int bitLength)
        {
            // Example: 12 bits give a 2-byte buffer and a start bit of 16 - 12 = 4, so the value
            // fills the low 12 bits with four zero bits above it. A position outside
            // communicationData is rejected by InsertByteData.
            var result = new byte[(bitLength + 7) / 8];
            InsertByteData(communicationData, result, bitPosition, result.Length * 8 - bitLength, bitLength);
            return result;
        }
    }

    /// <summary>
    /// Encodes values into the bytes of a HART command field and decodes them, by format. A Get
    /// method gives the field's value right-aligned in ceil(bitLength / 8) bytes, big-endian; an
    /// Extract method reads the field at its bit position.
    /// </summary>
    public static class HartBusMappingConverters
    {
        /// <summary>
        /// Year zero for the year byte of a HART date; with one byte the years run from 1900 to
        /// 2155, the range GetDateBytes checks.
        /// </summary>
        private static readonly DateTime HartDateBase = new DateTime(1900, 1, 1);

        public static byte[] GetFloatBytes(object value, int bitLength)
        {
            // The value becomes a 4-byte IEEE single in big-endian order whatever the machine's
            // byte order; Fit keeps all four bytes for a 32-bit field.
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(value, CultureInfo.InvariantCulture));
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return Fit(bytes, bitLength);
        }

        public static byte[] GetIntegerBytes(object value, int bitLength)
        {
            long number = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            // The signed range of the field: -128 to 127 for 8 bits, -2048 to 2047 for 12 bits; 64
            // bits or more uses the full long range.
            long minimum = bitLength >= 64 ? long.MinValue : -(1L << (bitLength - 1));
            long maximum = bitLength >= 64 ? long.MaxValue : (1L << (bitLength - 1)) - 1;
            if (number < minimum || number > maximum)
            {
                throw new OverflowException(string.Format(CultureInfo.InvariantCulture, "{0} does not fit into a {1}-bit integer.", number, bitLength));
            }
            // The two's complement bits go out big-endian, and Fit keeps the low bytes. Example:
            // -1 in 12 bits gives FF FF; the top four bits of that pair are pad bits, which
            // EncodeRequestData skips when it inserts the field.
            return Fit(BigEndian(unchecked((ulong)number)), bitLength);
        }

        public static byte[] GetUnsignedIntegerBytes(object value, int bitLength)
        {
            ulong number = Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            // Any set bit at or above bitLength is an overflow. Example: 300 in 12 bits passes
            // (300 >> 12 is 0) and becomes 01 2C.
            if (bitLength < 64 && number >> bitLength != 0)
            {
                throw new OverflowException(string.Format(CultureInfo.InvariantCulture, "{0} does not fit into {1} bits.", number, bitLength));
            }
            return Fit(BigEndian(number), bitLength);
        }

        public static byte[] GetEnumBytes(object value, int bitLength)
        {
            // Enum and Bit values go out as plain unsigned integers of the field's width.
            return GetUnsignedIntegerBytes(value, bitLength);
        }

        public static byte[] GetBitBytes(object value, int bitLength)
        {
            return GetUnsignedIntegerBytes(value, bitLength);
        }

        /// <summary>Upper-case characters 0x20 to 0x5F, 6 bits each; the text is padded with spaces to fill the field.</summary>
        public static byte[] GetPackedAsciiBytes(object value, int bitLength)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            // Six bits per character, rounded down: a 48-bit field holds 8 characters in 6 bytes.
            int characters = bitLength / 6;
            if (text.Length > characters)
            {
                throw new OverflowException(string.Format(CultureInfo.InvariantCulture, "\"{0}\" is longer than {1} characters.", text, characters));
            }
            // Upper-casing comes before the range check, so lower-case letters are accepted;
            // padding to the full count makes every character slot of the field hold a character.
            text = text.ToUpperInvariant().PadRight(characters);
            var bytes = new byte[(bitLength + 7) / 8];
            int offset = bytes.Length * 8 - bitLength;
            for (int i = 0; i < characters; i++)
            {
                char c = text[i];
                if (c < 0x20 || c > 0x5F)
                {
                    throw new FormatException(string.Format(CultureInfo.InvariantCulture, "'{0}' can't be sent as Packed ASCII.", c));
                }
                // Only the low six bits of the character go out (bits 2 to 7 of the one-byte
                // source). Example: 'A' (0x41) is sent as 0x01, and a space (0x20) as 0x20.
                BitOperations.InsertByteData(new[] { (byte)(c & 0x3F) }, bytes, 2, offset + i * 6, 6);
            }
            return bytes;
        }

        /// <summary>Latin-1 characters, padded with spaces to fill the field.</summary>
        public static byte[] GetLatin1Bytes(object value, int bitLength)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            // One byte per character; text shorter than the field is padded with spaces before it
            // is encoded.
            int characters = bitLength / 8;
            if (text.Length > characters)
            {
                throw new OverflowException(string.Format(CultureInfo.InvariantCulture, "\"{0}\" is longer than {1} characters.", text, characters));
            }
            return Fit(Encoding.Latin1.GetBytes(text.PadRight(characters)), bitLength);
        }

        public static byte[] GetTimeBytes(object value, int bitLength)
        {
            // A time value is taken as an unsigned number; it is not converted from a DateTime or
            // TimeSpan.
            return GetUnsignedIntegerBytes(value, bitLength);
        }

        public static byte[] GetDateBytes(object value, int bitLength)
        {
            DateTime date = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            // The year has to fit the single year byte as an offset from 1900.
            if (date.Year < 1900 || date.Year > 2155)
            {
                throw new OverflowException(string.Format(CultureInfo.InvariantCulture, "The year {0} can't be sent as a HART date.", date.Year));
            }
            // Three bytes in the order day, month, years since 1900.
            return Fit(new[] { (byte)date.Day, (byte)date.Month, (byte)(date.Year - 1900) }, bitLength);
        }

        public static object ExtractFloat(byte[] communicationData, int bitPosition, int bitLength)
        {
            byte[] bytes = BitOperations.ExtractByteData(communicationData, bitPosition, bitLength);
            // Only a field of 25 to 32 bits extracts to four bytes, so a float field of any other
            // width fails here.
            if (bytes.Length != 4)
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "A float has 32 bits, not {0}.", bitLength));
            }
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return BitConverter.ToSingle(bytes, 0);
        }

        public static object ExtractInteger(byte[] communicationData, int bitPosition, int bitLength)
        {
            ulong number = ToNumber(BitOperations.ExtractByteData(communicationData, bitPosition, bitLength));
            // Sign extension: when the field's top bit is set, every bit above the field is set
            // too. Example: 12 bits holding 0xFFF become -1, and 0x800 becomes -2048.
            if (bitLength < 64 && (number & (1UL << (bitLength - 1))) != 0)
            {
                number |= ulong.MaxValue << bitLength;
            }
            return unchecked((long)number);
        }

        public static object ExtractUnsignedInteger(byte[] communicationData, int bitPosition, int bitLength)
        {
            return ToNumber(BitOperations.ExtractByteData(communicationData, bitPosition, bitLength));
        }

        public static object ExtractEnum(byte[] communicationData, int bitPosition, int bitLength)
        {
            // Enum values come back as int rather than ulong; the cast keeps only the low 32 bits.
            return (int)ToNumber(BitOperations.ExtractByteData(communicationData, bitPosition, bitLength));
        }

        public static object ExtractBit(byte[] communicationData, int bitPosition, int bitLength)
        {
            return ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
        }

        public static object ExtractPackedAscii(byte[] communicationData, int bitPosition, int bitLength)
        {
            var text = new StringBuilder();
            // Reads whole 6-bit characters only; bits left over after the last full character are
            // ignored.
            for (int i = 0; i + 6 <= bitLength; i += 6)
            {
                int code = BitOperations.ExtractByteData(communicationData, bitPosition + i, 6)[0];
                // Reverses the encoding: codes below 0x20 stand for the characters 0x40 to 0x5F,
                // and codes from 0x20 up are the same character. Trimming the trailing spaces
                // removes the padding.
                text.Append((char)(code < 0x20 ? code + 0x40 : code));
            }
            return text.ToString().TrimEnd(' ');
        }

        public static object ExtractLatin1(byte[] communicationData, int bitPosition, int bitLength)
        {
            // Trailing spaces and NUL bytes are both trimmed, so a space-padded field and a
            // zero-filled one read alike.
            return Encoding.Latin1.GetString(BitOperations.ExtractByteData(communicationData, bitPosition, bitLength)).TrimEnd(' ', '\0');
        }

        public static object ExtractTime(byte[] communicationData, int bitPosition, int bitLength)
        {
            return ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
        }

        public static object ExtractDate(byte[] communicationData, int bitPosition, int bitLength)
        {
            byte[] bytes = BitOperations.ExtractByteData(communicationData, bitPosition, bitLength);
            // Needs a field of 17 to 24 bits, which extracts to exactly three bytes.
            if (bytes.Length != 3)
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "A HART date has 24 bits, not {0}.", bitLength));
            }
            // Each byte is applied to the base as an offset, in the order years, months minus one,
            // days minus one.
            return HartDateBase.AddYears(bytes[2]).AddMonths(bytes[1] - 1).AddDays(bytes[0] - 1);
        }

        /// <summary>The field's value for a parameter of the type: text formats carry a number as an unsigned integer.</summary>
        public static object Extract(HartCommandDataFormat format, byte[] communicationData, int bitPosition, int bitLength, Type valueType)
        {
            // A null valueType counts as text (see IsText), so without a parameter type the text
            // formats decode to strings.
            switch (format)
            {
                case HartCommandDataFormat.Float:
                    return ExtractFloat(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Integer:
                    return ExtractInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Enum:
                    return ExtractEnum(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Bit:
                    return ExtractBit(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.PackedAscii:
                    return IsText(valueType) ? ExtractPackedAscii(communicationData, bitPosition, bitLength) : ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Latin1:
                    return IsText(valueType) ? ExtractLatin1(communicationData, bitPosition, bitLength) : ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Time:
                    return ExtractTime(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Date:
                    return ExtractDate(communicationData, bitPosition, bitLength);
                default:
                    return ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
            }
        }

        /// <summary>The bytes of the field's value: text formats carry a value that is not text as an unsigned integer.</summary>
        public static byte[] GetBytes(HartCommandDataFormat format, object value, int bitLength)
        {
            switch (format)
            {
                case HartCommandDataFormat.Float:
                    return GetFloatBytes(value, bitLength);
                case HartCommandDataFormat.Integer:
                    return GetIntegerBytes(value, bitLength);
                case HartCommandDataFormat.Enum:
                    return GetEnumBytes(value, bitLength);
                case HartCommandDataFormat.Bit:
                    return GetBitBytes(value, bitLength);
                case HartCommandDataFormat.PackedAscii:
                    // Only an actual string goes through the text encoders; a number in a
                    // text-format field goes out as an unsigned integer, matching the non-text
                    // case of Extract.
                    return value is string ? GetPackedAsciiBytes(value, bitLength) : GetUnsignedIntegerBytes(value, bitLength);
                case HartCommandDataFormat.Latin1:
                    return value is string ? GetLatin1Bytes(value, bitLength) : GetUnsignedIntegerBytes(value, bitLength);
                case HartCommandDataFormat.Time:
                    return GetTimeBytes(value, bitLength);
                case HartCommandDataFormat.Date:
                    return GetDateBytes(value, bitLength);
                default:
                    return GetUnsignedIntegerBytes(value, bitLength);
            }
        }

        private static bool IsText(Type valueType)
        {
            return valueType == null || valueType == typeof(string);
        }

        private static byte[] BigEndian(ulong number)
        {
            // Eight bytes, most significant first, whatever the machine's byte order.
            byte[] bytes = BitConverter.GetBytes(number);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        /// <summary>The last ceil(bitLength / 8) bytes of a big-endian value.</summary>
        private static byte[] Fit(byte[] bytes, int bitLength)
        {
            // Keeps the low-order bytes: the last bytes of the input are copied to the end of the
            // result, and a shorter input is left-padded with zeros. Example: the 8 bytes of 300
            // for 12 bits give a length of 2 and a copy of 01 2C.
            int length = (bitLength + 7) / 8;
            var result = new byte[length];
            int copy = Math.Min(length, bytes.Length);
            Array.Copy(bytes, bytes.Length - copy, result, length - copy, copy);
            return result;
        }

        private static ulong ToNumber(byte[] bytes)
        {
            ulong number = 0;
            foreach (byte b in bytes)
            {
                // Big-endian accumulation: the bytes 01 2C give 0x012C = 300.
                number = (number << 8) | b;
            }
            return number;
        }
    }
}
