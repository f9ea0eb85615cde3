using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace Dalsavio.NCS_TT106P.Dtm.Shared
{
    /// <summary>
    /// The report columns of the PA blocks' parameter reports (the DTM's Reporting): name, value and unit.
    /// </summary>
    public static class PaColumnIdentifiers
    {
        public const ColumnIdentifier Name = ColumnIdentifier.Name;
        public const ColumnIdentifier Value = ColumnIdentifier.ValueAsString;
        public const ColumnIdentifier Unit = ColumnIdentifier.Unit;
    }

    /// <summary>
    /// The parameter properties of the PA blocks' parameters that the DTM sets by number (the physical
    /// block commands write the command code as the parameter's value).
    /// </summary>
    public static class PaDeviceTable
    {
        public enum PaPropertyRanges : ushort
        {
            ParameterValue = ParameterPropertyId.Value
        }
    }
}
