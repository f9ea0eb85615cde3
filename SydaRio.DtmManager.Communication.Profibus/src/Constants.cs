/*
 * Fixed sizes: the number of bits in a byte, and the byte widths of 16-, 32- and 64-bit integers
 * and of single and double floats.
 */
namespace SydaRio.DtmManager.Communication.Profibus
{
    public class Constants
    {
        public const int BitCountOfOneByte = 8;
        public const int ByteCountOfInt16Type = 2;
        public const int ByteCountOfInt32Type = 4;
        public const int ByteCountOfInt64Type = 8;
        public const int ByteCountOfSingleType = 4;
        public const int ByteCountOfDoubleType = 8;
    }
}
