namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// What a parameter text box accepts and how it formats its value (FilteredTextBox). The GUIs
    /// spell the kinds in many ways; each spelling is an alias of the kind its callers mean (the
    /// data type of the parameter they show).
    /// </summary>
    public enum TextBoxType
    {
        /// <summary>Any text, not checked (tags, descriptors, messages, hexadecimal and encoded text).</summary>
        String = 0,
        Text = String,
        StringType = String,
        STRING_ASCII = String,
        STRING_ENCODING = String,
        AsciiString = String,
        AlphaNumeric = String,
        NORMAL = String,
        NoValidation = String,
        SingleEditBox = String,
        SingleLine = String,
        UpperCaseString = String,
        VersionString = String,
        ReadOnly = String,
        Readonly = String,
        ComplexBox = String,
        BASE64 = String,
        arrayofU8 = String,
        TimeSpan = String,
        HexString = String,
        HEXADECIMAL_STRING = String,
        Hexadecimal = String,
        HexNumber = String,
        HexField = String,
        ByteHex = String,
        UnsignedHex = String,

        /// <summary>Signed 16-bit whole number.</summary>
        Short = 1,
        Int16 = Short,

        /// <summary>Signed 32-bit whole number.</summary>
        Int = 2,
        Int32 = Int,
        INT32 = Int,
        Integer = Int,
        INTEGER = Int,
        IntegerTextbox = Int,
        INT_NO_SUFFIX = Int,

        /// <summary>Signed 64-bit whole number.</summary>
        Long = 3,
        Int64 = Long,
        INT64 = Long,

        /// <summary>Unsigned 8-bit whole number.</summary>
        Byte = 4,
        U8bit = Byte,
        Unsigned8 = Byte,
        UnsignedInteger8 = Byte,
        Unsigned = Byte,
        Enum = Byte,
        FirmwareRevision = Byte,
        Custom = Byte,
        Binary4 = Byte,
        YesNoBool = Byte,
        Numeric = Byte,

        /// <summary>Unsigned 16-bit whole number.</summary>
        UShort = 5,
        UInt16 = UShort,
        U16bit = UShort,
        Unsigned16 = UShort,
        UnsignedInteger16 = UShort,
        ReadonlyUInt16 = UShort,
        Decimal = UShort,
        TagReadOnly = UShort,

        /// <summary>Unsigned 32-bit whole number.</summary>
        UInt = 6,
        UInt32 = UInt,
        UINT = UInt,
        UINT_NO_SUFFIX = UInt,
        UInteger = UInt,
        Unsigned32 = UInt,
        UnsignedInteger = UInt,
        UnSignedInteger = UInt,
        UnsignedInteger32 = UInt,
        UnsignedIntegerData = UInt,
        PositiveIntegerNumber = UInt,
        DeviceId = UInt,
        TextBoxReadOnly = UInt,

        /// <summary>Unsigned 64-bit whole number.</summary>
        ULong = 7,
        UInt64 = ULong,
        LongPos = ULong,

        /// <summary>Single precision floating point number.</summary>
        Float = 8,
        FLOAT = Float,
        Single = Float,
        SINGLE = Float,
        Real = Float,
        numericReal = Float,
        FloatNumber = Float,
        Float_Number = Float,
        FloatingNumber_3 = Float,
        FloatingPoint = Float,
        FloatingPointTextBox = Float,
        GeneralFloat = Float,
        SignedRealTextbox = Float,
        StringFloatPrecision = Float,
        NumericValidatedEditBox = Float,
        DecimalNumber = Float,
        DeviceValue = Float,
        YTruncatedReadData = Float,
        TwoDecimal = Float,
        Standard = Float,
        Unicode = Float,

        /// <summary>Double precision floating point number.</summary>
        Double = 9,
        Float64 = Double,
        DecimalFive = Double,
        Number = Double,

        /// <summary>Date.</summary>
        Date = 10,
        DATE = Date,
        DateOnly = Date,
        DateTime = Date,
        DateEditBox = Date,
        HartDate = Date,
        HartDate3 = Date,
        UTCDate = Date,
        All = Date,
        DeviceNumber = Date,
        TimestampField = Date
    }
}
