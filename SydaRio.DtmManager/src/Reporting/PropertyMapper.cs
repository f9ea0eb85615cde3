using System;
using System.Globalization;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace SydaRio.DtmManager
{
    /// <summary>Gives the text of a parameter for a report column.</summary>
    public interface IParameterPropertyMapper
    {
        string GetPropertyValue(IParameter parameter, ColumnIdentifier column);
    }
}

namespace SydaRio.DtmManager.ParameterExposure.Reporting
{
    /// <summary>The columns of a parameter report.</summary>
    public enum ColumnIdentifier
    {
        Id,
        Name,
        ValueAsString,
        Unit,
        Description
    }

    /// <summary>The report columns as another DTM names them: Identifier is the parameter's name, Result its value.</summary>
    public enum DataGridColumnTypes
    {
        Identifier,
        Result,
        Unit
    }

    /// <summary>The function ids of the DTM's data: the offline and the online parameter editors.</summary>
    public enum DtmDataFunctionIDs
    {
        OfflineData = 5,
        OnlineData = 6
    }
}

namespace SydaRio.DtmManager.Parameter
{
    using SydaRio.DtmManager.ParameterExposure.Reporting;

    /// <summary>
    /// The texts of a parameter as the DTM shows them, in one culture: label, unit and description
    /// translated, the value as its enumeration caption or in its display format.
    /// </summary>
    public class DefaultParameterPropertyMapper : IParameterPropertyMapper
    {
        private readonly IResourceProvider _resourceProvider;
        private readonly CultureInfo _culture;

        public DefaultParameterPropertyMapper(IResourceProvider resourceProvider, CultureInfo culture)
        {
            _resourceProvider = resourceProvider;
            _culture = culture;
        }

        public string GetPropertyValue(IParameter parameter, ColumnIdentifier column)
        {
            var parameterBase = (ParameterBase)parameter;
            switch (column)
            {
                case ColumnIdentifier.Id:
                    return parameter.Id;
                case ColumnIdentifier.Name:
                    return Translate(parameterBase.Label);
                case ColumnIdentifier.Unit:
                    return Translate(parameterBase.Unit);
                case ColumnIdentifier.Description:
                    return Translate(parameterBase.Description);
                case ColumnIdentifier.ValueAsString:
                    return FormatValue(parameterBase, parameterBase.GetValue());
                default:
                    throw new ArgumentOutOfRangeException("column");
            }
        }

        /// <summary>The lower (or upper) limit of a number parameter, or null when it has none.</summary>
        public string GetLimit(IParameter parameter, bool upper)
        {
            ushort propertyId = (ushort)(upper ? ParameterPropertyId.ValueMax : ParameterPropertyId.ValueMin);
            if (!parameter.HasProperty(propertyId))
            {
                return null;
            }
            object limit = parameter.GetProperty<object>(propertyId);
            return limit == null ? null : FormatValue((ParameterBase)parameter, limit);
        }

        private string FormatValue(ParameterBase parameter, object value)
        {
            var enumeration = parameter as EnumerationParameter;
            if (enumeration != null && value is int)
            {
                EnumerationEntry entry = enumeration.Entries.Find(e => e.Value == (int)value);
                return entry != null ? Translate(entry.Caption) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("d", _culture);
            }
            var formattable = value as IFormattable;
            if (formattable != null)
            {
                return formattable.ToString(parameter.DisplayFormat, _culture);
            }
            return Convert.ToString(value, _culture);
        }

        private string Translate(ResourceToken token)
        {
            return token == null ? string.Empty : _resourceProvider.TranslateToken(token, _culture);
        }
    }
}
