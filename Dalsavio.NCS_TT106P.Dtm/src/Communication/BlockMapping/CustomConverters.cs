using System;
using SydaRio.DtmManager.Communication.Profibus.Util;

namespace Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping
{
    /// <summary>
    /// Custom converters for converting values using some additional algorithm, for example logarithmic or other
    /// </summary>
    public static class CustomConverters
    {
        /// <summary>
        /// Byte count of Int16 type
        /// </summary>
        private const int ByteCountOfInt16Type = 2;

        /// <summary>
        /// Byte count of Int32 type
        /// </summary>
        private const int ByteCountOfInt32Type = 4;

        /// <summary>
        /// Byte count of type float
        /// </summary>
        private const int ByteCountOfSingleType = 4;

        #region API

        /// <summary>
        /// Convert the buffer to single value.
        /// </summary>
        /// <exception cref="System.ArgumentException">The argument 'bitLength' can't 0 or negative.</exception>
        public static float ConvertToSingle(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }

            // The length is checked before extraction so that a zero or negative length never
            // reaches ExtractByteData.
            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            // The extracted bytes are reversed and padded to the four bytes that
            // BitConverter.ToSingle reads.
            byte[] inputBytes = BitOperations.ExtractByteData(binaryData, 0, bitLength);
            // The sign must be known before padding so that the added high bytes extend it.
            bool isNegativeValue = IsNegativeValue(inputBytes);
            byte[] buffer = RevertBytes(inputBytes, ByteCountOfSingleType, isNegativeValue);
            return (BitConverter.ToSingle(buffer, 0));
        }

        /// <summary>
        /// Convert the buffer to UInt16 value.
        /// </summary>
        /// <exception cref="System.ArgumentException">The argument 'bitLength' can't 0 or negative.</exception>
        public static UInt16 ConvertToUInt16(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }

            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            byte[] inputBytes = BitOperations.ExtractByteData(binaryData, 0, bitLength);
            // Padding is always zero because the result is unsigned.
            byte[] buffer = RevertBytes(inputBytes, ByteCountOfInt16Type, false);
            return (BitConverter.ToUInt16(buffer, 0));
        }

        /// <summary>
        /// Convert the buffer to UInt32 value.
        /// </summary>
        /// <exception cref="System.ArgumentException">The argument 'bitLength' can't 0 or negative.</exception>
        public static UInt32 ConvertToUInt32(byte[] binaryData, int bitLength)
        {
            if (binaryData == null)
            {
                throw new ArgumentNullException("binaryData");
            }

            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            byte[] inputBytes = BitOperations.ExtractByteData(binaryData, 0, bitLength);
            // Padding is always zero because the result is unsigned.
            byte[] buffer = RevertBytes(inputBytes, ByteCountOfInt32Type, false);
            return (BitConverter.ToUInt32(buffer, 0));
        }

        /// <summary>
        /// Convert the single value to buffer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// The argument 'bitLength' can't 0 or negative.
        /// </exception>
        public static byte[] ConvertFromSingle(float inputValue, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            // BitConverter writes in machine order, which RevertBytes reverses for the device.
            // With a bitLength of 32, the four float bytes are only reordered.
            byte[] buffer = BitConverter.GetBytes(inputValue);
            // The float's own sign decides whether any extra bytes beyond four are filled with
            // 0xff.
            bool negative = (inputValue < 0.0f);
            return (RevertBytes(buffer, GetByteLength(bitLength), negative));
        }

        /// <summary>
        /// Convert the UInt16 value to buffer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// The argument 'bitLength' can't 0 or negative.
        /// </exception>
        public static byte[] ConvertFromUInt16(UInt16 value, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            // Two bytes are produced here, so a bitLength of 9 to 16 keeps both and only reverses
            // them.
            byte[] buffer = BitConverter.GetBytes(value);
            return (RevertBytes(buffer, GetByteLength(bitLength), false));
        }

        /// <summary>
        /// Convert the UInt32 value to buffer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// The argument 'bitLength' can't 0 or negative.
        /// </exception>
        public static byte[] ConvertFromUInt32(UInt32 value, int bitLength)
        {
            if (bitLength <= 0)
            {
                throw new ArgumentException("The argument 'bitLength' can't 0 or negative.");
            }

            // Four bytes are produced here, so a bitLength of 32 reverses them without padding.
            byte[] buffer = BitConverter.GetBytes(value);
            return (RevertBytes(buffer, GetByteLength(bitLength), false));
        }
        #endregion

        #region Private

        /// <summary>
        /// Get byte length by bit length, rounding up to whole bytes.
        /// For example if the bitLength is 8 then the byte length is 1,
        /// and if the bitLength is 9 the byte length is 2.
        /// </summary>
        public static int GetByteLength(int bitLength)
        {
            // Rounds up to whole bytes, so 12 bits gives 1 + 1 = 2. Zero bits gives 0, which
            // RevertBytes rejects.
            int byteLength = (bitLength / 8);
            if ((bitLength % 8) != 0)
            {
                byteLength++;
            }

            return (byteLength);
        }

        /// <summary>
        /// Revert the bytes buffer by length
        /// </summary>
        /// <exception cref="System.ArgumentException">newLength can't be negative or 0.</exception>
        private static byte[] RevertBytes(byte[] oldByteArray, int newLength, bool negative)
        {
            // A zero length would leave nothing for BitConverter to read, so the call fails here
            // instead.
            if (newLength <= 0)
            {
                throw new ArgumentException("newLength can't be negative or 0.", "newLength");
            }

            // The first oldLength slots receive the input in reverse order, so a little-endian
            // BitConverter result comes out most significant byte first, and big-endian input
            // comes out the other way round.
            int oldLength = oldByteArray.Length;
            byte[] newByteArray = new byte[newLength];
            if (newLength > oldLength)
            {
                for (int i = 0; i < oldLength; i++)
                {
                    newByteArray[oldLength - i - 1] = oldByteArray[i];
                }

                // Slots past the input hold the high-order end after the reversal, so filling them
                // with 0xff for a negative value sign-extends it and 0x00 zero-extends it. For
                // example, input {0x12, 0x80} with newLength 4 and negative set gives {0x80, 0x12,
                // 0xff, 0xff}.
                for (int i = oldLength; i < newLength; i++)
                {
                    newByteArray[i] = negative ? (byte)0xff : (byte)0x00;
                }
            }
            else
            {
                // With equal lengths this is a plain reversal, so four input bytes map to slots 3,
                // 2, 1 and 0.
                for (int i = 0; i < newLength; i++)
                {
                    newByteArray[newLength - i - 1] = oldByteArray[i];
                }
            }

            return (newByteArray);
        }

        /// <summary>
        /// Judge if the value is negative.
        /// </summary>
        private static bool IsNegativeValue(byte[] value)
        {
            // The sign is taken from the top bit of the last byte, which becomes the most
            // significant byte once RevertBytes reverses the array. An empty array makes the index
            // -1 and throws.
            int length = value.Length;
            return ((value[length - 1] & 0x80) == 0x80);
        }
        #endregion
    }
}
