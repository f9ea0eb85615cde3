/*
 * Round-trips one value per HART data format through the converters. The value is encoded to bytes
 * and inserted at a bit offset into a zeroed buffer just large enough for the field. The buffer is
 * then compared byte by byte with the expected hex, and the value is extracted back. A second test
 * expects values that are too large or badly formed to be refused with an exception.
 */
using System;
using System.Linq;
using SydaRio.DtmManager.Communication.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.Framework
{
    /// <summary>Each HART data format encoded into a command's data at its bit offset, and decoded from there.</summary>
    public class HartConvertersTests
    {
        [Theory]
        [InlineData(HartCommandDataFormat.UnsignedInteger, 72, 24, typeof(uint), "4660", "00 00 00 00 00 00 00 00 00 00 12 34")]
        [InlineData(HartCommandDataFormat.SIGNED, 8, 16, typeof(short), "-2", "00 FF FE")]
        [InlineData(HartCommandDataFormat.IEEEFloat, 8, 32, typeof(float), "23.5", "00 41 BC 00 00")]
        [InlineData(HartCommandDataFormat.Enumeration, 16, 8, typeof(int), "250", "00 00 FA")]
        [InlineData(HartCommandDataFormat.BitEnumeration, 61, 3, typeof(byte), "5", "00 00 00 00 00 00 00 05")]
        [InlineData(HartCommandDataFormat.Packed_ASCII, 0, 48, typeof(string), "TT306", "51 4C F0 DA 08 20")]
        [InlineData(HartCommandDataFormat.ASCII, 8, 32, typeof(string), "Tag", "00 54 61 67 20")]
        [InlineData(HartCommandDataFormat.String, 8, 8, typeof(int), "32", "00 20")]
        [InlineData(HartCommandDataFormat.Time, 16, 32, typeof(uint), "32000", "00 00 00 00 7D 00")]
        [InlineData(HartCommandDataFormat.PackedBinary, 8, 24, typeof(DateTime), "2024-03-21", "00 15 03 7C")]
        public void EncodesAndDecodesAtTheBitOffset(HartCommandDataFormat format, int bitPosition, int bitLength, Type valueType, string text, string expected)
        {
            // Parsing with the invariant culture makes 23.5 read the same on any machine, and
            // DateTime rows go through DateTime.Parse.
            object value = valueType == typeof(DateTime) ? DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture)
                : Convert.ChangeType(text, valueType, System.Globalization.CultureInfo.InvariantCulture);
            // The field's end is rounded up to whole bytes: 72 + 24 = 96 bits gives 12 bytes, and
            // 61 + 3 = 64 bits gives 8.
            var data = new byte[(bitPosition + bitLength + 7) / 8];

            byte[] bytes = HartBusMappingConverters.GetBytes(format, value, bitLength);
            // The source offset skips the encoded bytes' leading bits beyond bitLength, so only
            // their last bitLength bits are copied to bitPosition.
            BitOperations.InsertByteData(bytes, data, bytes.Length * 8 - bitLength, bitPosition, bitLength);

            Assert.Equal(expected, string.Join(" ", data.Select(b => b.ToString("X2"))));
            // The extracted value is converted to valueType before the comparison, because boxed
            // values of different numeric types are not equal.
            Assert.Equal(value, Convert.ChangeType(HartBusMappingConverters.Extract(format, data, bitPosition, bitLength, valueType), valueType, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void AValueThatDoesNotFitItsFieldIsRefused()
        {
            // 300 does not fit in 8 bits, the long tag is refused as an overflow at 48 bits, and
            // the tag with a tilde fails as a format error.
            Assert.Throws<OverflowException>(() => HartBusMappingConverters.GetBytes(HartCommandDataFormat.Unsigned, 300, 8));
            Assert.Throws<OverflowException>(() => HartBusMappingConverters.GetBytes(HartCommandDataFormat.PackedAscii, "TOO LONG TAG", 48));
            Assert.Throws<FormatException>(() => HartBusMappingConverters.GetBytes(HartCommandDataFormat.PackedAscii, "tag~", 48));
        }
    }
}
