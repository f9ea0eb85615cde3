using System;

namespace SydaRio.DtmManager.Communication.Profibus.Util
{
    /// <summary>
    /// Performs bitwise operations on a byte array or insert a byte array into another one with specific bit counts.
    /// </summary>
    public class BitOperations
    {

        /// <summary>
        /// Inserts bits from a source byte array into a destination byte array with specific bit counts.
        /// </summary>
        /// <param name="source">The source byte array to read the bits from.
        /// The source array can be the same instance as destination but they should't overlap.</param>
        /// <param name="destination">The destination byte array to write the bits into.</param>
        /// <param name="sourceStartBit">The starting bit of the source byte array.</param>
        /// <param name="destinationStartBit">The starting bit of the destination byte array.</param>
        /// <param name="bitLength">Length of the bits in number of bit.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="sourceStartBit" /> is less than 0. -or-
        /// <paramref name="destinationStartBit" /> is less than 0. -or-
        /// <paramref name="bitLength" /> is less than 0.
        /// </exception>
        public static void InsertByteData(byte[] source, byte[] destination, int sourceStartBit, int destinationStartBit, int bitLength)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (destinationStartBit < 0)
            {
                throw new ArgumentException(string.Format("The argument '{0} can't be negative.", "destinationStartBit"), "destinationStartBit");
            }
            if (sourceStartBit < 0)
            {
                throw new ArgumentException(string.Format("The argument '{0} can't be negative.", "sourceStartBit"), "sourceStartBit");
            }
            if (bitLength < 0)
            {
                throw new ArgumentException(string.Format("The argument '{0} can't be negative.", "bitLength"), "bitLength");
            }
            // Both range checks run before any bit is written, so a request that would run past
            // either array throws and leaves destination unchanged. A bitLength of 0 passes and
            // copies nothing.
            if (sourceStartBit + bitLength > (source.Length * 8))
            {
                throw new ArgumentException("The Source-Array is to small for the amount of Bits to read. (sourceStartBit + bitLength > source.Length*8)");
            }
            if (destinationStartBit + bitLength > (destination.Length * 8))
            {
                throw new ArgumentException("The Destination-Array is to small for the amount of Bits to write. (destinationStartBit + bitLength > destination.Length*8)");
            }
            InsertByteDataImpl(destination, destinationStartBit, source, sourceStartBit, bitLength);
        }

        /// <summary>
        /// Inserts bits from a source byte array into a destination byte array with specific bit counts.
        /// The inserting operation is represent as follows.
        /// source is one bit array, insert bits in bitsToInsert from insertAt of source array to destination array.
        /// e.g. destination  = {0111 0111}, source = {11111111}, insert 6 bits from 2 of source array to destination start from 3, so after method ends, 
        /// destination = {0-111 1111}.
        ///  - <paramref name="destination"/>   0 1 1 1 0 1 1 1
        ///  - <paramref name="source" />     1 1 1 1 1 1 1 1
        ///         -> 0 1 1 1 1 1 1 1 
        /// </summary>
        /// <param name="destination">The destination byte array to insert the specific bits from other source byte array.</param>
        /// <param name="destinationStartBit">The start bit of the destination array to insert from.</param>
        /// <param name="source">The source byte array to copy a specific number of bits from.
        /// The source array can be the same instance as destination but they should't overlap.</param>
        /// <param name="sourceStartBit">The start bit of the source array to copy from.</param>
        /// <param name="bitLength">The number of bits to copy into destination from source.</param>
        private static void InsertByteDataImpl(byte[] destination, int destinationStartBit, byte[] source, int sourceStartBit, int bitLength)
        {
            // Bits are copied one at a time in ascending position. When source and destination are
            // the same array, the two ranges must therefore not overlap.
            for (int i = 0; i < bitLength; i++)
            {
                var bitInfo = GetBit(source, sourceStartBit + i);
                SetBit(destination, destinationStartBit + i, bitInfo);
            }
        }

        /// <summary>
        /// Set the bit value into the destination byte array.
        /// </summary>
        /// <param name="destination">The bit array.</param>
        /// <param name="position">The bit position to set.</param>
        /// <param name="bit">The bit value to set.</param>
        private static void SetBit(byte[] destination, int position, bool bit)
        {
            // Bits are numbered least significant bit first within a byte, starting at byte 0.
            // Position 11 is mask 1 << 3 in byte 1.
            int byteIndex = position / 8;
            int bitIndex = position % 8;

            byte insertBit = (byte)(1 << bitIndex);
            if (bit)
            {
                destination[byteIndex] |= insertBit;
            }
            else
            {
                // The complement mask clears only the target bit. For bit 2 the mask 0x04 becomes
                // 0xFB, so the neighbouring bits keep their values.
                insertBit = (byte)(~insertBit);
                destination[byteIndex] &= insertBit;
            }
        }

        /// <summary>
        /// Get the bit value from the source byte array.
        /// </summary>
        /// <param name="source">The bit array.</param>
        /// <param name="position">The bit position to get the value from.</param>
        private static bool GetBit(byte[] source, int position)
        {
            int byteIndex = position / 8;
            int bitIndex = position % 8;

            byte extractBit = (byte)(1 << bitIndex);
            return (source[byteIndex] & extractBit) == extractBit;
        }

        /// <summary>
        /// Converts the communication data to byte array based on the specific bit position and length of the fragment that is in the communication data.
        /// </summary>
        /// <param name="communicationData">The communication data to convert.</param>
        /// <param name="bitPosition">The start bit position of the fragment that is in the communication data.</param>
        /// <param name="bitLength">The bit length of the fragment that is in the communication data.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// The argument 'bitPosition' can't be negative.
        /// </exception>
        public static byte[] ExtractByteData(byte[] communicationData, int bitPosition, int bitLength)
        {
            if (communicationData == null)
            {
                throw new ArgumentNullException("communicationData");
            }
            if (bitPosition < 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't be negative", "bitPosition"), "bitPosition");
            }
            // Unlike InsertByteData, a zero length is rejected here. communicationData must hold
            // at least bitPosition + bitLength bits, because the copy below indexes it directly.
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't be 0 or negative", "bitLength"), "bitLength");
            }

            // temp covers every byte the fragment touches. For bitPosition 5 and bitLength 6, bits
            // 5 to 10 lie in bytes 0 and 1, so temp has 2 bytes.
            int startIndex = bitPosition / 8;

            //get the byte array that's index and shift is over the value
            var temp = new byte[((bitPosition + bitLength - 1) / 8) - startIndex + 1];
            int i;
            for (i = 0; i < temp.Length; i++)
            {
                temp[i] = communicationData[startIndex + i];
            }

            //get the start binary index of the byte, because the original byte may leak, so use right shift operator couldn't be used directly
            int shift = bitPosition % 8;
            // After the shift the fragment starts at bit 0 of temp[0]. With shift 5, source bits 5
            // to 10 land on bits 0 to 5.
            if (shift != 0)
            {
                RightShift(ref temp, shift);
            }

            //cut off the first trash bits according to the shift
            startIndex = 0;
            // startIndex is now 0, so this is bitLength rounded up to whole bytes; 6 bits need 1
            // byte. temp is never shorter than this.
            var result = new byte[((bitLength - 1) / 8) - startIndex + 1];
            for (i = 0; i < result.Length; i++)
            {
                result[i] = temp[i];
            }

            //in case of there is trash bits text after interest, cut off it explicitly
            if (bitLength % 8 > 0)
            {
                // Keeps only the low bitLength % 8 bits of the last byte. For 6 bits, ~(0xFF << 6)
                // cast to byte is 0x3F, which clears neighbouring bits pulled in by the shift.
                byte trashMask = (byte)(~(byte.MaxValue << (bitLength % 8)));
                result[result.Length - 1] &= trashMask;
            }
            return result;
        }

        /// <summary>
        /// Right shifts the specified buffer.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <param name="bits">The bits.</param>
        /// <exception cref="System.ArgumentException">Invalid bits value, it should be within 0~8.;bits</exception>
        private static void RightShift(ref byte[] buffer, int bits)
        {
            if (bits < 0 || bits > 8)
            {
                throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Invalid bits value, it should be within 0~8."), "bits");
            }
            //the low bits of the next byte are carried into the high bits of the current byte.
            byte highestShift = 0;
            // Walks from the last byte down, so each byte receives in its high bits the low bits
            // of the byte after it. The last byte gets zeros on top.
            for (int i = buffer.Length - 1; i >= 0; i--)
            {
                //the raw byte that can be modified.
                byte rawByte = buffer[i];
                // With bits 5, {0xA0, 0x03} becomes {0x1D, 0x00}. The carry from byte 1 is
                // (byte)(0x03 << 3) = 0x18, and 0xA0 >> 5 | 0x18 = 0x1D.
                buffer[i] = (byte)((rawByte >> bits) | highestShift);
                //cache the carry bits after the shift
                highestShift = (byte)(rawByte << (8 - bits));
            }
        }
    }
}
