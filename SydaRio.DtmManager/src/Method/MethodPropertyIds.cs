namespace SydaRio.DtmManager.Parameter.Types
{
    /// <summary>The value's property id, as the sensor calibration methods name it.</summary>
    public static class PropertyType
    {
        public const ushort Value = (ushort)ParameterPropertyId.Value;
    }

    /// <summary>The value's property id, as the re-range method names it (the number a value or a unit code holds).</summary>
    public static class ParameterPropertyType
    {
        public const ushort DisplayValue = (ushort)ParameterPropertyId.Value;
    }
}

namespace SydaRio.DtmManager.Parameter.Properties
{
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>Parameter property ids as the loop test and two-wire calibration methods name them.</summary>
    public enum eParameterProperty : ushort
    {
        ePE_Value = ParameterPropertyId.Value
    }
}
