namespace SydaRio.DtmManager.Parameter.Types
{
    /// <summary>
    /// The ids of a parameter's properties (IParameter.GetProperty / SetProperty). The files name
    /// them several ways; each spelling is a member, aliases of one id.
    /// </summary>
    public enum ParameterPropertyId : ushort
    {
        Label = 1,
        /// <summary>The unit shown after the value (a ResourceToken).</summary>
        Unit = 3,
        Description = 4,
        IsEditable = 5,
        /// <summary>A communication error left the value unknown (or it was never read from the device).</summary>
        Error = 6,
        IsInsecure = Error,
        SelectedEnumerationCaption = 7,
        DisplayFormat = 9,
        EditFormat = 10,
        IsWriteable = 11,
        IsValid = 13,
        /// <summary>Why the value is not valid, or why it is not known (a communication error).</summary>
        ErrorInfoText = 14,
        EnumerationEntries = 15,
        DefaultValue = 16,
        Value = 17,
        ValueMax = 18,
        ValueMin = 19,
        MaximumLength = 20,
        TransductorComm = 22,
        WorkingOnline = 23,
        NotAccessibleInOffline = 24,
        UpdateOnlineValue = 25
    }
}

namespace SydaRio.DtmManager.Parameter.Properties
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>Property ids of enumeration parameters.</summary>
    public enum EnumerationPropertyId : ushort
    {
        Suffix = ParameterPropertyId.Unit,
        Value = ParameterPropertyId.Value
    }

    /// <summary>Property ids of string parameters.</summary>
    public enum StringPropertyId : ushort
    {
        Suffix = ParameterPropertyId.Unit,
        Value = ParameterPropertyId.Value
    }
}

namespace SydaRio.DtmManager.Parameter
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>The property ids of a parameter's communication state.</summary>
    public enum PredefinedPropertyTags : ushort
    {
        Insecure = ParameterPropertyId.IsInsecure,
        ErrorInformation = ParameterPropertyId.ErrorInfoText
    }

    /// <summary>Property ids as ushort constants.</summary>
    public static class ParameterProperties
    {
        public const ushort Unit = (ushort)ParameterPropertyId.Unit;
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>Property ids as ushort constants: Name is the unit caption shown after the value.</summary>
    public static class PropertyId
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
        public const ushort Name = (ushort)ParameterPropertyId.Unit;
    }

    /// <summary>Property ids as ushort constants: Label is the unit caption shown after the value.</summary>
    public static class StandardProperties
    {
        public static class Xml
        {
            public const ushort Label = (ushort)ParameterPropertyId.Unit;
            public const ushort Value = (ushort)ParameterPropertyId.Value;
        }
    }

    /// <summary>The value's property id, as a method names it.</summary>
    public enum DtmParameterOperations : ushort
    {
        Value = ParameterPropertyId.Value
    }

    /// <summary>The report columns by property id: the caption (name), the unit, the value.</summary>
    public enum ParameterPropertyID : ushort
    {
        Caption = ParameterPropertyId.Label,
        Unit = ParameterPropertyId.Unit,
        Value = ParameterPropertyId.Value
    }
}

namespace SydaRio.DtmManager.Parameter.Interfaces.V1.Dataset
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>Property ids: Caption is the unit caption shown after the value.</summary>
    public enum PropertyLabel : ushort
    {
        Caption = ParameterPropertyId.Unit,
        Value = ParameterPropertyId.Value
    }
}

namespace SydaRio.DtmManager.Parameter.Types
{
    /// <summary>Property ids as ushort constants, as M0310_ACT's offline rules name them.</summary>
    public static class UIP
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>Property ids as ushort constants, as M0310_ACT's online rules name them.</summary>
    public static class PropertyAccess
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>Property ids as ushort constants, as the rules of the online datasets name them.</summary>
    public static class PropertyIds
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
        /// <summary>An enumeration's value (the code of its selected entry).</summary>
        public const ushort EnumIndex = (ushort)ParameterPropertyId.Value;
        public const ushort VariableValue = (ushort)ParameterPropertyId.Value;
        public const ushort VariableMin = (ushort)ParameterPropertyId.ValueMin;
        public const ushort VariableMax = (ushort)ParameterPropertyId.ValueMax;
        /// <summary>The unit caption shown after the value.</summary>
        public const ushort RefUnit = (ushort)ParameterPropertyId.Unit;
    }

    /// <summary>
    /// Property ids as ushort constants. EnumerationEntries is the value a rule on an enumeration
    /// watches (the rules that name it have twins that pass the value's id); DefaultValue is the
    /// target id of rules whose action ignores it (their twins pass 0); Label is the unit caption.
    /// </summary>
    public static class PropertyID
    {
        public const ushort EnumerationEntries = (ushort)ParameterPropertyId.Value;
        public const ushort DefaultValue = 0;
        public const ushort Label = (ushort)ParameterPropertyId.Unit;
    }

    /// <summary>The value's property id as the methods name it.</summary>
    public static class DdParameterPropertyTypeIds
    {
        public const ushort VoCurrentValue = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>Property ids of a parameter's communication state as ushort constants.</summary>
    public static class IParameterProperty
    {
        public const ushort ParameterInsecure = (ushort)ParameterPropertyId.IsInsecure;
        public const ushort ErrorInfo = (ushort)ParameterPropertyId.ErrorInfoText;
        public const ushort Value = (ushort)ParameterPropertyId.Value;
        /// <summary>The unit caption shown after the value.</summary>
        public const ushort Unit = (ushort)ParameterPropertyId.Unit;
    }

    /// <summary>The value's property id, as the methods that read a device value name it.</summary>
    public static class AttributeNames
    {
        public const ushort DeviceValueAttribute = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>
    /// Property ids as ushort constants. KnownELProperty is the target id of rules whose action
    /// sets the target's editability or limits.
    /// </summary>
    public static class Properties
    {
        public const ushort EnumerationIndex = (ushort)ParameterPropertyId.Value;
        public const ushort FloatValue = (ushort)ParameterPropertyId.Value;
        public const ushort FloatMinimumValue = (ushort)ParameterPropertyId.ValueMin;
        public const ushort FloatMaximumValue = (ushort)ParameterPropertyId.ValueMax;
        public const ushort KnownELProperty = (ushort)ParameterPropertyId.IsEditable;
    }

    public static class ParameterMetadata
    {
        /// <summary>Property ids as ushort constants: SelEnumeration holds the caption of the unit a value is in.</summary>
        public static class PropertyIds
        {
            public const ushort Value = (ushort)ParameterPropertyId.Value;
            public const ushort SelEnumeration = (ushort)ParameterPropertyId.SelectedEnumerationCaption;
        }
    }

    public enum PropertiesEnum : ushort
    {
        ParaPropertyValue = ParameterPropertyId.Value
    }

    public enum UniversalCommandPropertiesEnum : ushort
    {
        Value = ParameterPropertyId.Value
    }

    /// <summary>Property ids: Unit is the unit caption shown after the value.</summary>
    public enum ValuePropertyCollection : ushort
    {
        Value = ParameterPropertyId.Value,
        Unit = ParameterPropertyId.Unit
    }
}

namespace SydaRio.DtmManager.Parameter.ParameterAccess
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>The value's property id as ushort constant.</summary>
    public static class ValueProperties
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }
}

namespace SydaRio.DtmManager.Parameter.System
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>The value's property id as ushort constant.</summary>
    public static class PropertyId
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }
}
