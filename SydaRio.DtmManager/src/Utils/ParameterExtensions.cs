using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Utils
{
    public static class ParameterExtensions
    {
        /// <summary>The property's value, or defaultValue when the parameter has no such property.</summary>
        public static T TryGetValue<T>(this IParameter parameter, ushort propertyId, T defaultValue)
        {
            return parameter.HasProperty(propertyId) ? parameter.GetProperty<T>(propertyId) : defaultValue;
        }
    }
}
