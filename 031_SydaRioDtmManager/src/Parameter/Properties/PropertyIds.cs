namespace SydaRio.DtmManager.Parameter.Properties
{
    /// <summary>
    /// The ids of a parameter's properties (IParameter.GetProperty / SetProperty). The files name
    /// them several ways; each spelling is a member, aliases of one id.
    /// </summary>
    public enum ParameterPropertyId : ushort
    {
        Label = 1,
        Name = 2,
        /// <summary>The unit shown after the value (a ResourceToken).</summary>
        Unit = 3,
        Suffix = Unit,
        Description = 4,
        IsEditable = 5,
        /// <summary>A communication error left the value unknown (or it was never read from the device).</summary>
        Error = 6,
        IsInsecure = Error,
        SelectedEnumerationCaption = 7,
        IsVisible = 8,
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
    using SydaRio.DtmManager.Parameter.Properties;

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
}

namespace SydaRio.DtmManager.Parameter.Types
{
    using SydaRio.DtmManager.Parameter.Properties;

    /// <summary>Property ids as ushort constants, as the rules of the online datasets name them.</summary>
    public static class PropertyIds
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
        /// <summary>An enumeration's value (the code of its selected entry).</summary>
        public const ushort EnumIndex = (ushort)ParameterPropertyId.Value;
    }
}
