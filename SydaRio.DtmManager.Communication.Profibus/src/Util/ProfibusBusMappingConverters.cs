using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace SydaRio.DtmManager.Communication.Profibus.Util
{
    /// <summary>
    /// Converts the prmitive data types of .Net to Profibus communication raw data and the Profibus communication raw data to the primitive data types of .Net.
    /// </summary>
    public static class ProfibusBusMappingConverters
    {
        #region Convert From .NET type to Profibus communication raw data

        /// <summary>
        /// Converts the true/false BitArray value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentNullException">inputValue</exception>
        /// <exception cref="System.ArgumentException">bitLength can't be negative or 0.;bitLength</exception>
        public static byte[] ConvertFromBitArray(BitArray inputValue, int bitLength)
        {
            if (inputValue == null)
            {
                throw new ArgumentNullException("inputValue");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException("bitLength can't be negative or 0.", "bitLength");
            }

            byte[] result = new byte[GetByteLength(bitLength)];

            var originalBitLength = inputValue.Length;
            // When the requested width covers the whole BitArray, CopyTo packs it directly, with
            // bit 0 going into the lowest bit of result[0]. Bits beyond the BitArray's length stay
            // 0, and result is never smaller than the BitArray needs.
            if (bitLength >= originalBitLength)
            {
                inputValue.CopyTo(result, 0);
                return result;
            }

            //Get byte data from bit array first.
            byte[] tempByteArray = new byte[GetByteLength(originalBitLength)];
            inputValue.CopyTo(tempByteArray, 0);

            //Then insert specific number of bit into result byte array.
            BitOperations.InsertByteData(tempByteArray, result, 0, 0, bitLength);
            return result;
        }

        /// <summary>
        /// Converts the true/false value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The communication data that least significant bit is put into lowest bit of lowest byte.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't be 0 or negative..;bitLength</exception>
        public static byte[] ConvertFromBool(bool inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            int byteLength = GetByteLength(bitLength);
            // For fields wider than one byte, the flag goes into result[0] and Swap moves it to
            // the last byte. So 16 bits of true give {0x00, 0x01}, and ConvertToBool reads that
            // same byte back.
            if (byteLength > 1)
            {
                byte[] result = new byte[byteLength];
                //result[0] is the lowest byte which the data should be put into, and result[1..byteLength)
                result[0] = inputValue ? (byte)1 : (byte)0;
                for (int index = 1; index < byteLength; index++)
                {
                    result[index] = 0;
                }
                return Swap(result);
            }
            // Within one byte the flag is always bit 0, whatever bitLength is.
            if (!inputValue)
            {
                return new byte[1];
            }
            return new byte[] { 1 };
        }

        /// <summary>
        /// Converts the byte value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The communication data that least significant bit is put into lowest bit of lowest byte.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromByte(byte inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            int byteLength = GetByteLength(bitLength);
            // This uses the same layout as ConvertFromBool. With bitLength 16, a value of 0x7F
            // gives {0x00, 0x7F}, with the value in the last byte.
            if (byteLength > 1)
            {
                byte[] result = new byte[byteLength];
                //result[0] is the lowest byte which the data should be put into, and result[1..byteLength)
                result[0] = inputValue;
                for (int index = 1; index < byteLength; index++)
                {
                    result[index] = 0;
                }
                return Swap(result);
            }
            else
            {
                //if the bit length less than 8, need to insert the bit into destination byte array
                if (bitLength < 8)
                {
                    // Only the low bitLength bits survive, so 0xFF with bitLength 3 gives 0x07.
                    byte[] result = new byte[1];
                    BitOperations.InsertByteData(new byte[] { inputValue }, result, 0, 0, bitLength);
                    return result;
                }

                return new byte[] { inputValue };
            }
        }

        /// <summary>
        /// Converts aa byte array value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative..;bitLength</exception>
        public static byte[] ConvertFromByteArray(byte[] inputValue, int bitLength)
        {
            if (inputValue == null)
            {
                throw new ArgumentNullException("inputValue");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            int byteLength = GetByteLength(bitLength);
            byte[] result = new byte[byteLength];

            int valueByteLength = inputValue.Length;
            // A byte array keeps its own order, without Swap. A wider field gets the input copied
            // to the front with a zero tail. Otherwise only the first bitLength bits are taken and
            // any remaining input is dropped.
            if (byteLength > valueByteLength)
            {
                for (int index = 0; index < valueByteLength; index++)
                {
                    result[index] = inputValue[index];
                }
                for (int index = valueByteLength; index < byteLength; index++)
                {
                    result[index] = 0;
                }

                return result;
            }

            BitOperations.InsertByteData(inputValue, result, 0, 0, bitLength);
            return result;
        }

        /// <summary>
        /// Converts the character value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromChar(char inputValue, int bitLength = 8)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // This pattern is shared by the numeric converters. BitConverter gives the bytes least
            // significant first on little-endian hosts, CopyTo pads or cuts at the most
            // significant end, and Swap then puts the most significant byte first. A char is
            // unsigned, so its padding is always zero.
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Converts the DateTIme value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromDataTime(DateTime inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // Only Ticks go on the wire, so DateTimeKind is not carried and ConvertToDateTime
            // rebuilds the value from ticks alone.
            return Swap(CopyTo(BitConverter.GetBytes(inputValue.Ticks), GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Converts the double value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromDouble(double inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), inputValue < 0));
        }

        /// <summary>
        /// Converts the Int16 value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromInt16(Int16 inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // Take -2 with bitLength 32. GetBytes gives {0xFE, 0xFF}, CopyTo pads it with 0xFF to
            // {0xFE, 0xFF, 0xFF, 0xFF}, and Swap gives {0xFF, 0xFF, 0xFF, 0xFE}.
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), inputValue < 0));
        }

        /// <summary>
        /// Converts the Int32 value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromInt32(Int32 inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // A bitLength narrower than the type drops the high-order bytes. 0x01020304 with
            // bitLength 24 gives {0x04, 0x03, 0x02} after CopyTo and {0x02, 0x03, 0x04} after
            // Swap.
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), inputValue < 0));
        }

        /// <summary>
        /// Converts the Int64 value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromInt64(Int64 inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), inputValue < 0));
        }

        /// <summary>
        /// Converts the SByte value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The communication data that least significant bit is put into lowest bit of lowest byte.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromSByte(SByte inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            int byteLength = GetByteLength(bitLength);
            if (byteLength > 1)
            {
                // The cast keeps the two's-complement bit pattern, so -1 is stored as 0xFF. The
                // bytes in front of it are zero.
                byte[] result = new byte[byteLength];
                //result[0] is the lowest byte which the data should be put into, and result[1..byteLength)
                result[0] = (byte)inputValue;
                for (int index = 1; index < byteLength; index++)
                {
                    result[index] = 0;
                }
                return Swap(result);
            }
            else
            {
                //if the bit length less than 8, need to insert the bit into destination byte array
                if (bitLength < 8)
                {
                    // Only the low bitLength bits are kept, so -1 with bitLength 4 gives 0x0F.
                    byte[] result = new byte[1];
                    BitOperations.InsertByteData(new byte[] { (byte)inputValue }, result, 0, 0, bitLength);
                    return result;
                }
                return new byte[] { (byte)inputValue };
            }
        }

        /// <summary>
        /// Converts the Single value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromSingle(Single inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(inputValue), GetByteLength(bitLength), inputValue < 0));
        }

        /// <summary>
        /// Converts the string value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The converted profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentNullException">inputValue</exception>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromString(string inputValue, int bitLength)
        {
            if (inputValue == null)
            {
                throw new ArgumentNullException("inputValue");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            //Get byte array from string first.
            byte[] tempByteArray = Encoding.ASCII.GetBytes(inputValue);

            // Encoding.ASCII writes one byte per character and replaces characters outside 0 to
            // 127 with '?'.
            byte[] result = new byte[GetByteLength(bitLength)];

            // Characters keep their string order, without Swap. A shorter string leaves a zero
            // tail, so "AB" with bitLength 32 gives {0x41, 0x42, 0x00, 0x00}. A longer one is cut
            // to bitLength bits, and an empty string gives all zeros.
            var originalBitLength = tempByteArray.Length * 8;

            //get the bit length of result byte array.
            int actualBytesLength = (bitLength > originalBitLength) ? originalBitLength : bitLength;

            //Insert certain number of bits from the Bytes of string into result.
            BitOperations.InsertByteData(tempByteArray, result, 0, 0, actualBytesLength);
            return result;
        }

        /// <summary>
        /// Converts the TimeSpan value to profibus communication byte array.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromTimeSpan(TimeSpan inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(inputValue.Ticks), GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Converts the UInt16 value to profibus communication byte array.
        /// </summary>
        /// <param name="value">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromUInt16(UInt16 value, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // Unsigned values are always padded with zeros.
            return Swap(CopyTo(BitConverter.GetBytes(value), GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Converts the UInt32 value to profibus communication byte array.
        /// </summary>
        /// <param name="value">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromUInt32(UInt32 value, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(value), GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Converts the UInt64 value to profibus communication byte array.
        /// </summary>
        /// <param name="value">The input value.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>The profibus communication raw data.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertFromUInt64(UInt64 value, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return Swap(CopyTo(BitConverter.GetBytes(value), GetByteLength(bitLength), false));
        }
        #endregion

        #region Convert From Profibus communication raw data to .Net raw types.

        /// <summary>
        /// Converts the profibus communication binary data to an array of true/false value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">The bit length to get from binaryData.</param>
        /// <returns>A <see cref="System.Collections.BitArray"/> class that represents the true/false value.</returns>
        /// <exception cref="System.ArgumentNullException">binaryData</exception>
        /// <exception cref="System.ArgumentException">The bit length of raw data is less than parameter's bit length.;bitLength</exception>
        public static BitArray ConvertToBitArray(byte[] binaryData, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            //From the binary data, gets the byte array and convert it to BitArray first.
            BitArray sourceBitArray = new BitArray(binaryData);
            // binaryData must supply at least bitLength bits. Only bits 0 to bitLength - 1 are
            // kept, counted from the lowest bit of byte 0.
            if (sourceBitArray.Count < bitLength)
            {
                throw new ArgumentException("The bit length of raw data is less than parameter's bit length.", "bitLength");
            }
            BitArray result = new BitArray(bitLength);

            //Gets the required number of bits to result.
            for (int index = 0; index < bitLength; index++)
            {
                result[index] = sourceBitArray[index];
            }

            return result;
        }

        /// <summary>
        /// Converts the profibus communication byte data to a Boolean value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A Boolean value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static bool ConvertToBool(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // Swap brings the last byte to index 0, which is where ConvertFromBool puts the flag.
            // Any nonzero value in that byte counts as true. bitLength is only range-checked, and
            // binaryData must not be empty.
            if (Swap(binaryData)[0] == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts the profibus communication data to a byte value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A byte value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte ConvertToByte(byte[] binaryData, int bitLength = 8)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // ExtractByteData masks off the bits above bitLength, and after Swap index 0 holds the
            // last extracted byte. So {0x00, 0x7F} with bitLength 16 reads back 0x7F.
            byte[] byteArray = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return byteArray[0];
        }

        /// <summary>
        /// Converts the profibus communication data to a byte array.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A byte array.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static byte[] ConvertToByteArray(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            byte[] result = new byte[GetByteLength(bitLength)];
            // The first bitLength bits are returned in wire order, without Swap. If binaryData is
            // shorter than bitLength bits, InsertByteData throws ArgumentException.
            BitOperations.InsertByteData(binaryData, result, 0, 0, bitLength);

            return result;
        }

        /// <summary>
        /// Converts the profibus communication data to a char value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A char value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static char ConvertToChar(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // Swap puts the least significant byte first for BitConverter. ToChar reads two bytes,
            // so shorter data is zero-padded to two. From longer data only the two lowest-order bytes
            // count.
            return BitConverter.ToChar(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 2, false), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a DateTime value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A DateTime value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static DateTime ConvertToDateTime(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // Shorter data is zero-padded to 8 bytes. new DateTime throws
            // ArgumentOutOfRangeException when the ticks fall outside its range.
            return new DateTime(BitConverter.ToInt64(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 8, false), 0));
        }

        /// <summary>
        /// Converts the profibus communication data to a double value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A double value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static double ConvertToDouble(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            byte[] value = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return BitConverter.ToDouble(CopyTo(value, 8, IsNegativeValue(value)), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a Int16 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A short value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static short ConvertToInt16(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // When bitLength is not a multiple of 8, ExtractByteData has cleared bit 7 of the most
            // significant byte. Such a field therefore always reads as non-negative.
            byte[] value = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return BitConverter.ToInt16(CopyTo(value, 2, IsNegativeValue(value)), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a Int32 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A int value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static int ConvertToInt32(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // IsNegativeValue tests bit 7 of the most significant extracted byte, and CopyTo then
            // pads with 0xFF. For Int32, {0xFF, 0xFE} with bitLength 16 is swapped to {0xFE, 0xFF}
            // and padded to {0xFE, 0xFF, 0xFF, 0xFF}, which is -2.
            byte[] value = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return BitConverter.ToInt32(CopyTo(value, 4, IsNegativeValue(value)), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a Int64 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A long value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static Int64 ConvertToInt64(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            byte[] value = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return BitConverter.ToInt64(CopyTo(value, 8, IsNegativeValue(value)), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a SByte value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A byte value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static sbyte ConvertToSByte(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // The last extracted byte is reinterpreted as two's complement, so 0xFE gives -2.
            byte[] byteArray = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return (sbyte)byteArray[0];
        }

        /// <summary>
        /// Converts the profibus communication data to a Single value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A float value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static Single ConvertToSingle(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            byte[] value = Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength));
            return BitConverter.ToSingle(CopyTo(value, 4, IsNegativeValue(value)), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to a string value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A string.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static string ConvertToString(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // Text gets no Swap, so the bytes stay in wire order. TrimEnd removes the trailing NUL
            // padding that ConvertFromString leaves, and bytes above 0x7F decode as '?'.
            byte[] byteArray = BitOperations.ExtractByteData(binaryData, 0, bitLength);
            return Encoding.ASCII.GetString(byteArray).TrimEnd(default(char));
        }

        /// <summary>
        /// Converts the profibus communication data to a TimeSpan value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A TimeSpan value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static TimeSpan ConvertToTimeSpan(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            // The bytes are zero-padded to 8, so a shorter field is never sign-extended. A
            // negative tick count needs all 64 bits.
            return new TimeSpan(BitConverter.ToInt64(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 8, false), 0));
        }

        /// <summary>
        /// Converts the profibus communication data to an UInt16 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A UInt16 value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static UInt16 ConvertToUInt16(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            // Zero padding goes at the most significant end, so {0x12} with bitLength 8 gives
            // 0x0012. Data longer than 2 bytes keeps only the lowest-order 2.
            return BitConverter.ToUInt16(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 2, false), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to an UInt32 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A UInt32 value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static UInt32 ConvertToUInt32(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }
            return BitConverter.ToUInt32(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 4, false), 0);
        }

        /// <summary>
        /// Converts the profibus communication data to an UInt64 value.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <returns>A UInt64 value.</returns>
        /// <exception cref="System.ArgumentException">The argument '{0}' can't 0 or negative.;bitLength</exception>
        public static UInt64 ConvertToUInt64(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }
            if (bitLength <= 0)
            {
                throw new ArgumentException(string.Format("The argument '{0}' can't 0 or negative.", "bitLength"));
            }

            return BitConverter.ToUInt64(CopyTo(Swap(BitOperations.ExtractByteData(binaryData, 0, bitLength)), 8, false), 0);
        }
        #endregion

        /// <summary>
        /// Calculate the byte length according to bit length.
        /// </summary>
        /// <param name="bitLength">Length of bit</param>
        /// <returns>An integer which identifies the byte length.</returns>
        public static int GetByteLength(int bitLength)
        {
            // Rounds up to whole bytes: 12 bits give 2, 16 bits give 2, and 0 gives 0.
            int byteLength = bitLength / 8;
            if (bitLength % 8 != 0)
            {
                byteLength++;
            }
            return byteLength;
        }

        /// <summary>
        /// Copies the byte array of specific length and fills the rest part of the byte array with 0, or with 255 for a negative value.
        /// </summary>
        /// <param name="oldByteArray">The original byte array.</param>
        /// <param name="newLength">New length of target byte array.</param>
        /// <param name="negative">The flag indicates the old value is negative one.</param>
        private static byte[] CopyTo(byte[] oldByteArray, int newLength, bool negative)
        {
            if (newLength <= 0)
            {
                throw new ArgumentException("newLength can't be negative or 0.", "newLength");
            }

            //Prepare the byte array with the specified length
            int oldLength = oldByteArray.Length;
            // The array is treated as least significant byte first. Growing it appends pad bytes
            // at the most significant end. Shrinking it keeps the first newLength bytes and drops
            // the highest-order ones.
            byte[] newByteArray = new byte[newLength];

            //Copies the data and fill the rest part.
            if (newLength > oldLength)
            {
                for (int index = 0; index < oldLength; index++)
                {
                    newByteArray[index] = oldByteArray[index];
                }
                for (int index = oldLength; index < newLength; index++)
                {
                    // 0xFF padding sign-extends a two's-complement value. {0xFE} grown to 2 bytes
                    // gives {0xFE, 0xFF}, which is still -2 as Int16.
                    newByteArray[index] = negative ? (byte)255 : (byte)0;
                }
            }
            else
            {
                for (int index = 0; index < newLength; index++)
                {
                    newByteArray[index] = oldByteArray[index];
                }
            }
            return newByteArray;
        }

        /// <summary>
        /// Determines whether value is negative.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Whether the value is negative one.</returns>
        private static bool IsNegativeValue(byte[] value)
        {
            int length = value.Length;
            // Callers pass swapped data, so the last byte is the most significant one. value must
            // not be empty.
            return (value[length - 1] & 0x80) == 0x80 ? true : false;
        }

        /// <summary>
        /// Swaps the specified byte array.
        /// </summary>
        /// <param name="byteArray">The bit array.</param>
        /// <returns>New bit array after converting.</returns>
        /// <exception cref="System.ArgumentNullException">byteArray</exception>
        private static byte[] Swap(byte[] byteArray)
        {
            if (byteArray == null)
            {
                throw new ArgumentNullException("byteArray");
            }

            int arrayLength = byteArray.Length;
            // Arrays of 0 or 1 byte come back as the same instance; longer ones come back as a new
            // array. Callers must not write to the result expecting a copy.
            if (arrayLength <= 1)
            {
                return byteArray;
            }

            //Creates a new array that will contains the swapped data
            var result = new byte[byteArray.Length];

            //Explicit loop for faster execution
            for (int index = 0; index < arrayLength; index++)
            {
                result[index] = byteArray[arrayLength - 1 - index];
            }
            return result;
        }
    }
}
