using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Communication.Hart
{
    /// <summary>
    /// How a field of a HART command's data is encoded. The DTMs spell the formats several ways;
    /// each spelling is a member, and the spellings of one format are aliases of it. Text formats
    /// (Latin1 and its spellings) carry a parameter that is a number as an unsigned integer.
    /// </summary>
    public enum HartCommandDataFormat
    {
        /// <summary>Unsigned integer, big-endian.</summary>
        UnsignedInteger = 0,
        Unsigned = UnsignedInteger,
        UNSIGNED = UnsignedInteger,
        Uint = UnsignedInteger,
        Uints = UnsignedInteger,
        Decimal = UnsignedInteger,
        Hex = UnsignedInteger,
        Hexa = UnsignedInteger,
        Hexidecimal = UnsignedInteger,
        Boolean = UnsignedInteger,
        唯一整数型__无符号整数 = UnsignedInteger,

        /// <summary>Signed integer (two's complement), big-endian.</summary>
        Integer = 1,
        Int = Integer,
        INTEGER = Integer,
        SIGNED = Integer,
        SignedInteger = Integer,

        /// <summary>IEEE 754 single-precision float, big-endian.</summary>
        Float = 2,
        IEEEFloat = Float,
        FloatIEEE754 = Float,
        FloatingPoint = Float,
        FLOATINGPOINT = Float,
        IEEE32Bit754FloatingPoint = Float,
        单精度浮点型 = Float,

        /// <summary>The code of an enumeration entry (a unit code, a classification...), unsigned.</summary>
        Enum = 3,
        Enumeration = Enum,
        Enumerated = Enum,
        UniversalUnit = Enum,
        /// <summary>The enumerations' integers, as one DTM's command executor names them.</summary>
        Ints = Enum,

        /// <summary>Bit enumeration or bit field: flags, unsigned.</summary>
        Bit = 4,
        BitEnum = Bit,
        BitEnumerated = Bit,
        BitEnumeration = Bit,
        BitField = Bit,

        /// <summary>HART Packed ASCII: 6 bits a character, padded with spaces.</summary>
        PackedAscii = 5,
        PackedASCII = PackedAscii,
        Packed_ASCII = PackedAscii,
        COMPACTED_ASCII = PackedAscii,

        /// <summary>ISO Latin-1 text, 8 bits a character, padded with spaces.</summary>
        Latin1 = 6,
        ASCII = Latin1,
        Ascii = Latin1,
        ByteIso8859 = Latin1,
        String = Latin1,

        /// <summary>HART time: an unsigned 32-bit count of 1/32 ms.</summary>
        Time = 7,
        TimeInSeconds = Time,

        /// <summary>HART date: day, month, year - 1900, one byte each.</summary>
        Date = 8,
        DATE = Date,
        PackedBinary = Date
    }

    /// <summary>
    /// Whether a command reads parameters (its response holds their values) or writes them (its
    /// request holds their values; the response echoes them). The spellings after the first three
    /// are aliases.
    /// </summary>
    public enum CommandType
    {
        Read = 0,
        Write = 1,
        /// <summary>Writes the request's parameters and reads back the response's.</summary>
        ReadAndWrite = 2,

        Get = Read,
        ReadCommand = Read,
        Configuration = Read,
        Common = Read,
        Custom = Read,
        Hart = Read,
        Response = Read,
        single = Read,

        Set = Write,
        WriteCommand = Write,
        ProcessControl = Write,
        Command = Write,
        multiple = Write,

        Both = ReadAndWrite,
        Normal = ReadAndWrite
    }

    /// <summary>The response codes that count as errors of a command; an empty list counts every code but 0.</summary>
    public class HartErrorCodeList : List<int>
    {
        public bool IsErrorResponseCode(int responseCode)
        {
            return Contains(responseCode);
        }
    }

    /// <summary>
    /// A HART command of a DTM's bus mapping: its number, its transaction id (which of the entries
    /// with one number it is), the fields of its request and response data.
    /// </summary>
    public class HartCommand
    {
        public HartCommand(byte commandNumber, CommandType commandType) : this(commandNumber, 0, commandType)
        {
        }

        public HartCommand(byte commandNumber, byte transactionId, CommandType commandType)
        {
            CommandNumber = commandNumber;
            TransactionId = transactionId;
            CommandType = commandType;
            RequestData = new List<HartCommandData>();
            ResponseData = new List<HartCommandData>();
            ErrorResponseCodes = new HartErrorCodeList();
        }

        public byte CommandNumber { get; private set; }

        public byte TransactionId { get; private set; }

        public CommandType CommandType { get; private set; }

        public IList<HartCommandData> RequestData { get; private set; }

        public IList<HartCommandData> ResponseData { get; private set; }

        public HartErrorCodeList ErrorResponseCodes { get; private set; }

        internal bool Writes(string parameterId)
        {
            return CommandType != CommandType.Read && RequestData.OfType<HartParameterCommandData>().Any(d => d.ParameterId == parameterId);
        }

        internal bool Reads(string parameterId)
        {
            return CommandType == CommandType.Read && ResponseData.OfType<HartParameterCommandData>().Any(d => d.ParameterId == parameterId);
        }

        public override string ToString()
        {
            return TransactionId == 0 ? "command " + CommandNumber : "command " + CommandNumber + "/" + TransactionId;
        }
    }

    /// <summary>A field of a command's data: where it is (bit position from the start of the data, most significant bit first) and how it is encoded.</summary>
    public abstract class HartCommandData
    {
        protected HartCommandData(int bitPosition, int bitLength, HartCommandDataFormat format)
        {
            BitPosition = bitPosition;
            BitLength = bitLength;
            Format = format;
        }

        public int BitPosition { get; private set; }

        public int BitLength { get; private set; }

        public HartCommandDataFormat Format { get; private set; }

        /// <summary>The value the field sends.</summary>
        public abstract object GetValue(IWorkingCopy workingCopy);

        /// <summary>Takes the value a response holds in the field.</summary>
        public abstract void SetValue(object value, IWorkingCopy workingCopy);
    }

    /// <summary>A field that holds a parameter's value.</summary>
    public class HartParameterCommandData : HartCommandData
    {
        public HartParameterCommandData(int bitPosition, int bitLength, HartCommandDataFormat format, string parameterId)
            : base(bitPosition, bitLength, format)
        {
            ParameterId = parameterId;
        }

        public string ParameterId { get; private set; }

        public override object GetValue(IWorkingCopy workingCopy)
        {
            return GetParameter(workingCopy).GetValue();
        }

        /// <summary>The parameter takes the value; it is no longer insecure.</summary>
        public override void SetValue(object value, IWorkingCopy workingCopy)
        {
            ParameterBase parameter = GetParameter(workingCopy);
            parameter.SetValue(value);
            parameter.ClearCommunicationError();
        }

        /// <summary>The parameter's value is not known: it is insecure, with the reason.</summary>
        public void SetErrorInfo(string errorInfo, IWorkingCopy workingCopy)
        {
            GetParameter(workingCopy).SetCommunicationError(errorInfo);
        }

        /// <summary>The device took the parameter's value.</summary>
        public void SetSecure(IWorkingCopy workingCopy)
        {
            GetParameter(workingCopy).ClearCommunicationError();
        }

        internal ParameterBase GetParameter(IWorkingCopy workingCopy)
        {
            return (ParameterBase)workingCopy.ParameterAccess.GetParameter(ParameterId);
        }

        public override string ToString()
        {
            return ParameterId + " @" + BitPosition + "/" + BitLength;
        }
    }

    /// <summary>A field that always sends the same value (a selector, a sub-command); a response does not change it.</summary>
    public class HartConstantCommandData<T> : HartCommandData
    {
        public HartConstantCommandData(int bitPosition, int bitLength, HartCommandDataFormat format, T value)
            : base(bitPosition, bitLength, format)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public override object GetValue(IWorkingCopy workingCopy)
        {
            return Value;
        }

        public override void SetValue(object value, IWorkingCopy workingCopy)
        {
        }
    }
}
