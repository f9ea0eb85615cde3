using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Parameter.Interfaces.Base
{
    /// <summary>What every parameter shows: texts, editability, validity.</summary>
    public interface IBaseProperties
    {
        ResourceToken Label { get; set; }

        ResourceToken Unit { get; set; }

        ResourceToken Description { get; set; }

        bool IsEditable { get; set; }

        bool IsValid { get; }

        /// <summary>Why the value is not valid; null while it is.</summary>
        string ErrorInfoText { get; }
    }

    /// <summary>A parameter's value, whatever its type.</summary>
    public interface IValueProperties
    {
        object GetValue();

        void SetValue(object value);
    }

    /// <summary>A parameter's value, typed.</summary>
    public interface IValueProperties<T>
    {
        T Value { get; set; }
    }

    /// <summary>An enumeration parameter: its code and its choices.</summary>
    public interface IEnumerationProperties
    {
        int Value { get; set; }

        List<EnumerationEntry> Entries { get; set; }
    }

    /// <summary>What online parameters add: whether the device lets them be written, whether their value is known.</summary>
    public interface IOnlineProperties
    {
        bool IsWriteable { get; set; }

        bool IsInsecure { get; set; }

        bool IsDynamic { get; set; }
    }
}
