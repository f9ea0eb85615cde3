using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace SydaRio.DtmManager.DtmUiMessages
{
    /// <summary>Names the parameter that a user interface control shows.</summary>
    [DataContract]
    public class ParameterLookingInfo : IEquatable<ParameterLookingInfo>
    {
        public ParameterLookingInfo()
        {
        }

        public ParameterLookingInfo(string parameterId)
        {
            ParameterId = parameterId;
        }

        [DataMember]
        public string ParameterId { get; set; }

        public bool Equals(ParameterLookingInfo other)
        {
            return other != null && string.Equals(ParameterId, other.ParameterId, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ParameterLookingInfo);
        }

        public override int GetHashCode()
        {
            return ParameterId == null ? 0 : ParameterId.GetHashCode();
        }

        public override string ToString()
        {
            return ParameterId;
        }
    }

    /// <summary>
    /// A parameter value as it crosses between the DTM and its user interface: the value as
    /// invariant text with its type, read back as whatever type the receiver asks for.
    /// </summary>
    [DataContract]
    public class SerializedValue
    {
        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string Text { get; set; }

        public bool IsNull
        {
            get { return Text == null; }
        }

        public void Serialize<T>(T value)
        {
            object boxed = value;
            TypeName = boxed == null ? typeof(T).FullName : boxed.GetType().FullName;
            Text = boxed == null ? null : Convert.ToString(boxed, CultureInfo.InvariantCulture);
        }

        public T Deserialize<T>()
        {
            return (T)Deserialize(typeof(T));
        }

        public object Deserialize(Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (Text == null)
            {
                return target == type && type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (target == typeof(string))
            {
                return Text;
            }
            if (target.IsEnum)
            {
                return Enum.Parse(target, Text);
            }
            if (target == typeof(object))
            {
                return Text;
            }
            return Convert.ChangeType(Text, target, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>One choice of an enumeration parameter: its value and its translated text.</summary>
    [DataContract]
    public class EnumerationEntryInfo
    {
        [DataMember]
        public SerializedValue Value { get; set; }

        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// What a user interface control needs of one parameter: value, texts (translated into the
    /// user interface's culture), state, limits and choices. The DTM fills it (UiMapper) and takes
    /// the value back from it when the user interface writes.
    /// </summary>
    [DataContract]
    public class ParameterUiInfo
    {
        public ParameterUiInfo()
        {
            SerializedValue = new SerializedValue();
        }

        [DataMember]
        public string ParameterId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public string Help { get; set; }

        [DataMember]
        public SerializedValue SerializedValue { get; set; }

        /// <summary>The value as the DTM shows it: enumeration text, or the number in DisplayFormat.</summary>
        [DataMember]
        public string ValueText { get; set; }

        /// <summary>A .NET format string for numbers ("X2", "F3"...); null for the default.</summary>
        [DataMember]
        public string DisplayFormat { get; set; }

        /// <summary>Whether the user may change the value; null when the parameter does not say.</summary>
        [DataMember]
        public bool? Enabled { get; set; }

        [DataMember]
        public bool? Visible { get; set; }

        /// <summary>The value changes in the device by itself (measured values): cyclic reads refresh it.</summary>
        [DataMember]
        public bool Refreshing { get; set; }

        [DataMember]
        public bool IsValid { get; set; }

        /// <summary>Why the value is not valid, in the user interface's culture.</summary>
        [DataMember]
        public string ValidationMessage { get; set; }

        [DataMember]
        public string Minimum { get; set; }

        [DataMember]
        public string Maximum { get; set; }

        [DataMember]
        public List<EnumerationEntryInfo> EnumerationEntries { get; set; }
    }
}
