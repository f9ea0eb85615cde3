/*
 * Exercises the PROFIBUS bus mapping converters and BitOperations directly, without the frame.
 * Width arguments are in bits, so 32 means four bytes. Bit position 8k+n is bit n of byte k,
 * counting from the lowest bit.
 */
using SydaRio.DtmManager.Communication.Profibus.Util;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt106p
{
    /// <summary>The PROFIBUS bus mapping's converters (SydaRio.DtmManager.Communication.Profibus): values travel big-endian, fields sit at bit positions, strings are padded.</summary>
    public class ProfibusConvertersTests
    {
        [Fact]
        public void NumbersTravelBigEndianAndSignedFieldsAreSignExtended()
        {
            Assert.Equal(new byte[] { 0x41, 0xCC, 0x00, 0x00 }, ProfibusBusMappingConverters.ConvertFromSingle(25.5f, 32));
            Assert.Equal(25.5f, ProfibusBusMappingConverters.ConvertToSingle(new byte[] { 0x41, 0xCC, 0x00, 0x00 }, 32));
            Assert.Equal(new byte[] { 0x0F, 0x07 }, ProfibusBusMappingConverters.ConvertFromUInt16(3847, 16));
            Assert.Equal((ushort)364, ProfibusBusMappingConverters.ConvertToUInt16(new byte[] { 0x01, 0x6C }, 16));
            // A 16-bit field FF FE read as Int32 keeps its sign and gives -2. Widening -2 to 32
            // bits fills the new high bytes with FF.
            Assert.Equal(-2, ProfibusBusMappingConverters.ConvertToInt32(new byte[] { 0xFF, 0xFE }, 16));
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFE }, ProfibusBusMappingConverters.ConvertFromInt16(-2, 32));
        }

        [Fact]
        public void BitFieldsAreTakenFromTheirPositionLowestBitFirst()
        {
            // A PA value record: float, then the status byte (good 0x80, limit bits 0-1 = 1 low limited).
            byte[] record = { 0x42, 0xC8, 0x00, 0x00, 0x81 };

            Assert.Equal(100f, ProfibusBusMappingConverters.ConvertToSingle(BitOperations.ExtractByteData(record, 0, 32), 32));
            // Status byte 0x81 is 1000 0001. Positions 32-33 hold 01, giving 1; positions 34-39
            // hold 100000, giving 0x20. Position 39 is the top bit and is set, while 38 is clear.
            Assert.Equal(1, ProfibusBusMappingConverters.ConvertToByte(BitOperations.ExtractByteData(record, 32, 2), 2));
            Assert.Equal(0x20, ProfibusBusMappingConverters.ConvertToByte(BitOperations.ExtractByteData(record, 34, 6), 6));
            Assert.True(ProfibusBusMappingConverters.ConvertToBool(BitOperations.ExtractByteData(record, 39, 1), 1));
            Assert.False(ProfibusBusMappingConverters.ConvertToBool(BitOperations.ExtractByteData(record, 38, 1), 1));

            var block = new byte[2];
            // Value 3 in 2 bits at position 10 lands on positions 10 and 11, which are bits 2 and
            // 3 of the second byte, making it 0x0C.
            BitOperations.InsertByteData(ProfibusBusMappingConverters.ConvertFromByte(3, 2), block, 0, 10, 2);
            Assert.Equal(new byte[] { 0x00, 0x0C }, block);
        }

        [Fact]
        public void CharOfTheDefaultWidthReadsBack()
        {
            byte[] field = ProfibusBusMappingConverters.ConvertFromChar('A');

            Assert.Equal(new byte[] { 0x41 }, field);
            Assert.Equal('A', ProfibusBusMappingConverters.ConvertToChar(field, 8));
        }

        [Fact]
        public void StringsArePaddedWithNulAndTrimmedBack()
        {
            byte[] tag = ProfibusBusMappingConverters.ConvertFromString("TT1", 64);

            Assert.Equal(new byte[] { 0x54, 0x54, 0x31, 0, 0, 0, 0, 0 }, tag);
            Assert.Equal("TT1", ProfibusBusMappingConverters.ConvertToString(tag, 64));
            // A 32-bit field holds four bytes, so the nine-character name is cut to "NCS_".
            Assert.Equal("NCS_", ProfibusBusMappingConverters.ConvertToString(ProfibusBusMappingConverters.ConvertFromString("NCS_TT106", 32), 32));
        }
    }
}
