/*
 * Models the parameters of a dataset. Each parameter keeps all its properties in one dictionary
 * keyed by property id. Every public write goes through SetPropertyValue. That method converts the
 * value to the parameter's type, ignores a write that changes nothing, re-checks validity when the
 * value, a limit, the entries or the length limit change, and then tells the owning set so that
 * its rules can run. Reads go through GetProperty, which converts the stored value to the
 * requested type and reads an unset number limit as the type's own limit. The typed subclasses add
 * a Value property and their own Validate, and the offline and online classes only forward their
 * constructor arguments.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fdt;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Properties;

namespace SydaRio.DtmManager.Parameter.Types
{
    /// <summary>Reads and writes a parameter's properties by property id.</summary>
    public interface IPropertyAccessor
    {
        T GetProperty<T>(ushort propertyId);

        void SetProperty<T>(ushort propertyId, T value);
    }

    /// <summary>A parameter of a dataset: an id and a set of properties, each by its property id.</summary>
    public interface IParameter : IPropertyAccessor
    {
        string Id { get; }

        bool HasProperty(ushort propertyId);

        /// <summary>
        /// Redeclares the accessor's methods with new, so one public GetProperty and one public
        /// SetProperty on an implementing class serve both interfaces.
        /// </summary>
        new T GetProperty<T>(ushort propertyId);

        new void SetProperty<T>(ushort propertyId, T value);
    }

    /// <summary>The property ids of ParameterPropertyId passed without a cast.</summary>
    public static class ParameterPropertyIdExtensions
    {
        /// <summary>
        /// Lets callers pass a ParameterPropertyId member directly. For example,
        /// ParameterPropertyId.Value is cast to 17 and handed to the ushort overload, and the
        /// aliases IsInsecure and Error both give id 6.
        /// </summary>
        public static T GetProperty<T>(this IParameter parameter, ParameterPropertyId propertyId)
        {
            return parameter.GetProperty<T>((ushort)propertyId);
        }

        public static void SetProperty<T>(this IParameter parameter, ParameterPropertyId propertyId, T value)
        {
            parameter.SetProperty((ushort)propertyId, value);
        }
    }

    /// <summary>What a parameter tells the set it belongs to (the set runs the rules).</summary>
    internal interface IParameterOwner
    {
        /// <summary>
        /// Called only by SetPropertyValue, and only when notify is set and an owner exists. By
        /// then the new property is stored and validity is re-checked, so the owner sees the
        /// parameter in its new state.
        /// </summary>
        void OnPropertyChanged(ParameterBase parameter, ushort propertyId);
    }

    /// <summary>
    /// A parameter with its properties. Setting the value (or its limits, or an enumeration's
    /// entries) checks the value: a value out of its range or not among the entries makes the
    /// parameter invalid, with the reason in ErrorInfoText. A value that cannot be converted to the
    /// parameter's type is refused.
    /// </summary>
    public abstract class ParameterBase : IParameter, IBaseProperties, IValueProperties
    {
        /// <summary>
        /// A missing key means the parameter lacks that property, and HasProperty, the online
        /// getters and the optional getters test for this. Clone and CopyFrom replace this
        /// dictionary, but they do not copy the values inside it.
        /// </summary>
        private Dictionary<ushort, object> _properties = new Dictionary<ushort, object>();

        /// <summary>
        /// Seeds the properties every parameter has. A null unit becomes an empty token.
        /// DefaultValue and Value both get the converted default, so a default that cannot be
        /// converted makes construction throw. IsValid starts true without running Validate; the
        /// default is only checked by a later write of a validity property.
        /// </summary>
        protected ParameterBase(string id, ResourceToken label, ResourceToken unit, Type valueType, object defaultValue)
        {
            Id = id;
            ValueType = valueType;
            _properties[(ushort)ParameterPropertyId.Label] = label;
            _properties[(ushort)ParameterPropertyId.Unit] = unit ?? new ResourceToken(string.Empty);
            _properties[(ushort)ParameterPropertyId.SelectedEnumerationCaption] = new ResourceToken(string.Empty);
            _properties[(ushort)ParameterPropertyId.IsEditable] = true;
            _properties[(ushort)ParameterPropertyId.IsValid] = true;
            _properties[(ushort)ParameterPropertyId.ErrorInfoText] = null;
            _properties[(ushort)ParameterPropertyId.DefaultValue] = ConvertValue(defaultValue);
            _properties[(ushort)ParameterPropertyId.Value] = ConvertValue(defaultValue);
        }

        public string Id { get; private set; }

        public Type ValueType { get; private set; }

        /// <summary>
        /// Set by the owning set. While it is null, writes still convert, store and revalidate, but
        /// no rules run.
        /// </summary>
        internal IParameterOwner Owner { get; set; }

        public ResourceToken Label
        {
            get { return GetProperty<ResourceToken>((ushort)ParameterPropertyId.Label); }
            set { SetProperty((ushort)ParameterPropertyId.Label, value); }
        }

        public ResourceToken Unit
        {
            get { return GetProperty<ResourceToken>((ushort)ParameterPropertyId.Unit); }
            set { SetProperty((ushort)ParameterPropertyId.Unit, value); }
        }

        public ResourceToken Description
        {
            // Returns null when the property was never set, instead of the exception GetProperty
            // would throw. A plain string written here is stored as a ResourceToken.
            get { return HasProperty((ushort)ParameterPropertyId.Description) ? GetProperty<ResourceToken>((ushort)ParameterPropertyId.Description) : null; }
            set { SetProperty((ushort)ParameterPropertyId.Description, value); }
        }

        public bool IsEditable
        {
            get { return GetProperty<bool>((ushort)ParameterPropertyId.IsEditable); }
            set { SetProperty((ushort)ParameterPropertyId.IsEditable, value); }
        }

        public bool IsValid
        {
            // Holds the result of the last Revalidate only; SetCommunicationError leaves it
            // unchanged.
            get { return GetProperty<bool>((ushort)ParameterPropertyId.IsValid); }
        }

        public string ErrorInfoText
        {
            // Read straight from the dictionary, and the constructor always adds this key. The
            // text is either a validation message or a communication error, whichever was written
            // last.
            get { return (string)_properties[(ushort)ParameterPropertyId.ErrorInfoText]; }
        }

        /// <summary>A .NET format string for showing the value ("N3", "X6"...).</summary>
        public string DisplayFormat
        {
            // Returns null when no format was set, as EditFormat does below.
            get { return HasProperty((ushort)ParameterPropertyId.DisplayFormat) ? GetProperty<string>((ushort)ParameterPropertyId.DisplayFormat) : null; }
            set { SetProperty((ushort)ParameterPropertyId.DisplayFormat, value); }
        }

        public string EditFormat
        {
            get { return HasProperty((ushort)ParameterPropertyId.EditFormat) ? GetProperty<string>((ushort)ParameterPropertyId.EditFormat) : null; }
            set { SetProperty((ushort)ParameterPropertyId.EditFormat, value); }
        }

        public object DefaultValue
        {
            // Already converted to ValueType, so NumericParameter<T> can read it back with a
            // direct unboxing cast.
            get { return _properties[(ushort)ParameterPropertyId.DefaultValue]; }
        }

        // Online properties: only the parameters of an online dataset offer them (IOnlineProperties).

        public bool IsWriteable
        {
            // Reads false when the property is absent, so a parameter that never got it counts as
            // not writeable instead of throwing.
            get { return HasProperty((ushort)ParameterPropertyId.IsWriteable) && GetProperty<bool>((ushort)ParameterPropertyId.IsWriteable); }
            set { SetProperty((ushort)ParameterPropertyId.IsWriteable, value); }
        }

        public bool IsInsecure
        {
            // Reads false when absent. SetCommunicationError adds the key, and
            // ClearCommunicationError resets it only if it is present.
            get { return HasProperty((ushort)ParameterPropertyId.IsInsecure) && GetProperty<bool>((ushort)ParameterPropertyId.IsInsecure); }
            set { SetProperty((ushort)ParameterPropertyId.IsInsecure, value); }
        }

        /// <summary>Whether the value changes in the device by itself (UpdateOnlineValue).</summary>
        public bool IsDynamic
        {
            get { return HasProperty((ushort)ParameterPropertyId.UpdateOnlineValue) && GetProperty<bool>((ushort)ParameterPropertyId.UpdateOnlineValue); }
            set { SetProperty((ushort)ParameterPropertyId.UpdateOnlineValue, value); }
        }

        public object GetValue()
        {
            // No conversion happens on read; the stored value is already of ValueType, or null.
            return _properties[(ushort)ParameterPropertyId.Value];
        }

        public void SetValue(object value)
        {
            // Like any other write, this converts, validates and notifies the owner.
            SetProperty((ushort)ParameterPropertyId.Value, value);
        }

        public bool HasProperty(ushort propertyId)
        {
            return _properties.ContainsKey(propertyId);
        }

        /// <summary>The property's value; a number's limit that is not set reads as the type's own limit.</summary>
        public T GetProperty<T>(ushort propertyId)
        {
            // Only ValueMin and ValueMax fall back, and only for primitive types other than bool.
            // For example, a byte parameter without ValueMax reads 255 from byte.MaxValue,
            // converted to T. A limit cleared by writing null still has its key, so it skips this
            // fallback and reads as default(T).
            object value;
            if (!_properties.TryGetValue(propertyId, out value) && (propertyId == (ushort)ParameterPropertyId.ValueMin || propertyId == (ushort)ParameterPropertyId.ValueMax)
                && ValueType.IsPrimitive && ValueType != typeof(bool))
            {
                return ConvertTo<T>(ValueType.GetField(propertyId == (ushort)ParameterPropertyId.ValueMin ? "MinValue" : "MaxValue").GetValue(null));
            }
            // Any other missing property throws, and the message names the parameter id and the
            // numeric property id.
            if (!_properties.TryGetValue(propertyId, out value))
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "Parameter \"{0}\" has no property {1}.", Id, propertyId));
            }
            return ConvertTo<T>(value);
        }

        public void SetProperty<T>(ushort propertyId, T value)
        {
            // Public writes always notify. The enumeration constructor is the only shown caller
            // that turns notification off.
            SetPropertyValue(propertyId, value, true);
        }

        public override string ToString()
        {
            // Formats with the invariant culture. A float 1.5 on parameter Flow gives "Flow = 1.5"
            // in any culture, and a null value leaves nothing after the equals sign.
            return Id + " = " + Convert.ToString(GetValue(), CultureInfo.InvariantCulture);
        }

        /// <summary>Converts a value to the parameter's value type; throws FdtOperationFailedException when it can't.</summary>
        protected virtual object ConvertValue(object value)
        {
            // Null passes through, so any parameter can hold a null value or a null limit.
            if (value == null)
            {
                return null;
            }
            // A boxed T? that has a value boxes as T, so it is kept as it is.
            if (ValueType.IsInstanceOfType(value))
            {
                return value;
            }
            try
            {
                if (ValueType == typeof(DateTime) && value is string)
                {
                    return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                }
                // For example, "12.5" on a float parameter gives 12.5f, 3.7 on an int parameter
                // rounds to 4, and 300 on a byte parameter overflows.
                return Convert.ChangeType(value, ValueType, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                // Only these three failures of a bad value become FdtOperationFailedException, and
                // other exceptions pass on unchanged. Because conversion runs before anything is
                // stored, the old value stays after a refused write.
                if (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                    throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture,
                        "\"{0}\" is not a valid value for parameter \"{1}\" ({2}).", value, Id, ValueType.Name), e);
                }
                throw;
            }
        }

        /// <summary>Why the value is not valid, or null when it is.</summary>
        protected virtual string Validate(object value)
        {
            // The base accepts every value. BoolParameter and DateTimeParameter do not override
            // this, so they are always valid.
            return null;
        }

        /// <summary>Sets a property; rules run when notify is set and the property changed.</summary>
        internal void SetPropertyValue(ushort propertyId, object value, bool notify)
        {
            // Normalizing first means a value that cannot be converted throws before anything is
            // compared or stored.
            object newValue = NormalizeProperty(propertyId, value);
            object oldValue;
            bool existed = _properties.TryGetValue(propertyId, out oldValue);
            // A write equal to the stored value does nothing: no revalidation and no rule run.
            // Equals compares lists by reference. Adding a property that did not exist counts as a
            // change even when the value is null.
            if (existed && Equals(oldValue, newValue))
            {
                return;
            }
            _properties[propertyId] = newValue;
            // Revalidation runs before the owner is told, so rules triggered by this change
            // already see the new IsValid and ErrorInfoText.
            if (IsValidityProperty(propertyId))
            {
                Revalidate();
            }
            if (notify && Owner != null)
            {
                Owner.OnPropertyChanged(this, propertyId);
            }
        }

        /// <summary>A communication error left the value unknown: the parameter is insecure, with the reason (a change of the set it is in).</summary>
        internal void SetCommunicationError(string errorInfo)
        {
            // Makes two writes and so sends two notifications: IsInsecure first, then
            // ErrorInfoText. ErrorInfoText is not a validity property, so IsValid keeps its last
            // result.
            SetPropertyValue((ushort)ParameterPropertyId.IsInsecure, true, true);
            SetPropertyValue((ushort)ParameterPropertyId.ErrorInfoText, errorInfo, true);
        }

        /// <summary>The value came from the device: the parameter is no longer insecure, and its error is its validity's again.</summary>
        internal void ClearCommunicationError()
        {
            // Only a parameter that already has IsInsecure gets it set to false; one without the
            // key does not gain it here.
            if (HasProperty((ushort)ParameterPropertyId.IsInsecure))
            {
                SetPropertyValue((ushort)ParameterPropertyId.IsInsecure, false, true);
            }
            // Replaces the communication text in ErrorInfoText with the validation message, or
            // with null, and does so without notifying the owner.
            Revalidate();
        }

        internal void Revalidate()
        {
            // Writes both results straight into the dictionary, bypassing SetPropertyValue, so
            // neither write triggers rules or another validation.
            string error = Validate(GetValue());
            _properties[(ushort)ParameterPropertyId.IsValid] = error == null;
            _properties[(ushort)ParameterPropertyId.ErrorInfoText] = error;
        }

        internal ParameterBase Clone()
        {
            // The clone keeps Id and ValueType and gets its own dictionary, but shares the
            // property values themselves, such as the list of enumeration entries. Clearing Owner
            // keeps the clone's writes from running the rules of the original's set.
            var clone = (ParameterBase)MemberwiseClone();
            clone._properties = new Dictionary<ushort, object>(_properties);
            clone.Owner = null;
            return clone;
        }

        /// <summary>Takes every property of the other parameter as it is (no rules run).</summary>
        internal void CopyFrom(ParameterBase other)
        {
            // Also copies IsValid and ErrorInfoText as the other parameter had them, without
            // revalidating or notifying; Owner, Id and ValueType stay unchanged.
            _properties = new Dictionary<ushort, object>(other._properties);
        }

        internal IEnumerable<KeyValuePair<ushort, object>> Properties
        {
            get { return _properties; }
        }

        private object NormalizeProperty(ushort propertyId, object value)
        {
            // Value, DefaultValue and the limits are converted to ValueType. Label, Unit and
            // Description turn a plain string into a ResourceToken. Other properties are stored as
            // given, so MaximumLength keeps whatever numeric type was passed.
            switch ((ParameterPropertyId)propertyId)
            {
                case ParameterPropertyId.Value:
                case ParameterPropertyId.DefaultValue:
                case ParameterPropertyId.ValueMax:
                case ParameterPropertyId.ValueMin:
                    return ConvertValue(value);
                case ParameterPropertyId.Label:
                case ParameterPropertyId.Unit:
                case ParameterPropertyId.Description:
                    return value is string ? new ResourceToken((string)value) : value;
                default:
                    return value;
            }
        }

        private static bool IsValidityProperty(ushort propertyId)
        {
            // Lists the properties that some subclass's Validate depends on. For example, lowering
            // ValueMax below the current value makes a numeric parameter invalid at once, while
            // changing DefaultValue re-checks nothing.
            switch ((ParameterPropertyId)propertyId)
            {
                case ParameterPropertyId.Value:
                case ParameterPropertyId.ValueMax:
                case ParameterPropertyId.ValueMin:
                case ParameterPropertyId.EnumerationEntries:
                case ParameterPropertyId.MaximumLength:
                    return true;
                default:
                    return false;
            }
        }

        private static T ConvertTo<T>(object value)
        {
            // Gives 0 for a number, false for bool, and null for a reference or nullable type.
            if (value == null)
            {
                return default(T);
            }
            // Also covers T? when the boxed value is of type T.
            if (value is T)
            {
                return (T)value;
            }
            // For T? the conversion targets T, so a stored int 5 read as uint? gives 5u.
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target == typeof(string))
            {
                return (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Builds the enum member from the stored number; for example, a ushort 17 read as
            // ParameterPropertyId gives Value.
            if (target.IsEnum)
            {
                return (T)Enum.ToObject(target, value);
            }
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A number parameter with optional limits.</summary>
    public class NumericParameter<T> : ParameterBase where T : struct, IComparable
    {
        public NumericParameter(string id, ResourceToken label, T defaultValue, ResourceToken unit)
            : base(id, label, unit, typeof(T), defaultValue)
        {
        }

        public T Value
        {
            // A direct unboxing cast, which works because ConvertValue stores exactly T.
            get { return (T)GetValue(); }
            set { SetValue(value); }
        }

        public new T DefaultValue
        {
            get { return (T)base.DefaultValue; }
            // DefaultValue is not a validity property, so a new default leaves the current value
            // unchecked.
            set { SetProperty((ushort)ParameterPropertyId.DefaultValue, value); }
        }

        public T? MinimumValue
        {
            // Tests HasProperty first, so an unset limit reads null here instead of the type limit
            // GetProperty would give. Validate relies on this to check only limits that were set.
            get { return HasProperty((ushort)ParameterPropertyId.ValueMin) ? GetProperty<T?>((ushort)ParameterPropertyId.ValueMin) : null; }
            set { SetProperty((ushort)ParameterPropertyId.ValueMin, value); }
        }

        public T? MaximumValue
        {
            get { return HasProperty((ushort)ParameterPropertyId.ValueMax) ? GetProperty<T?>((ushort)ParameterPropertyId.ValueMax) : null; }
            set { SetProperty((ushort)ParameterPropertyId.ValueMax, value); }
        }

        protected override string Validate(object value)
        {
            // A null value counts as valid.
            if (value == null)
            {
                return null;
            }
            T? minimum = MinimumValue;
            T? maximum = MaximumValue;
            var comparable = (IComparable)value;
            // Each bound is inclusive and is checked only if it is set. With limits 10 and 20 on a
            // byte parameter, the value 25 gives "The value 25 is out of range: it must be between
            // 10 and 20.", and a bound that is not set prints as "-".
            if ((minimum.HasValue && comparable.CompareTo(minimum.Value) < 0) || (maximum.HasValue && comparable.CompareTo(maximum.Value) > 0))
            {
                return string.Format(CultureInfo.InvariantCulture, "The value {0} is out of range: it must be between {1} and {2}.",
                    value, minimum.HasValue ? minimum.Value : "-", maximum.HasValue ? maximum.Value : "-");
            }
            return null;
        }
    }

    /// <summary>What every enumeration parameter is (its value the code of one of its entries).</summary>
    public abstract class EnumerationTypeParameter : ParameterBase
    {
        /// <summary>
        /// The value of an enumeration is always stored as an int code.
        /// </summary>
        protected EnumerationTypeParameter(string id, ResourceToken label, ResourceToken unit, int defaultValue)
            : base(id, label, unit, typeof(int), defaultValue)
        {
        }
    }

    /// <summary>A parameter whose value is the code of one of its entries.</summary>
    public class EnumerationParameter : EnumerationTypeParameter, IEnumerationProperties, IValueProperties<int>
    {
        /// <summary>
        /// Without a default entry, the default code is 0.
        /// </summary>
        public EnumerationParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit)
            : base(id, label, unit, defaultEntry != null ? defaultEntry.Value : 0)
        {
            // Copies the entries into a new list and writes them with notify off.
            // EnumerationEntries is a validity property, so this write already runs Validate, and
            // a default code that is not among the entries leaves the parameter invalid from the
            // start.
            SetPropertyValue((ushort)ParameterPropertyId.EnumerationEntries, entries.ToList(), false);
        }

        public int Value
        {
            get { return (int)GetValue(); }
            set { SetValue(value); }
        }

        public List<EnumerationEntry> Entries
        {
            // Returns the stored list itself, so changes made to it in place are not seen.
            // Assigning the same instance back compares equal and does nothing; a new list is
            // needed for the value to be re-checked.
            get { return GetProperty<List<EnumerationEntry>>((ushort)ParameterPropertyId.EnumerationEntries); }
            set { SetProperty((ushort)ParameterPropertyId.EnumerationEntries, value); }
        }

        protected override string Validate(object value)
        {
            // Without entries, or with a null value, any code is accepted. With entries 1, 2 and
            // 3, the value 5 gives "The value 5 is not one of the choices: 1, 2, 3.", and an empty
            // list accepts no code.
            List<EnumerationEntry> entries = HasProperty((ushort)ParameterPropertyId.EnumerationEntries) ? Entries : null;
            if (value == null || entries == null || entries.Any(e => e.Value == (int)value))
            {
                return null;
            }
            return string.Format(CultureInfo.InvariantCulture, "The value {0} is not one of the choices: {1}.",
                value, string.Join(", ", entries.Select(e => e.Value.ToString(CultureInfo.InvariantCulture))));
        }
    }

    public class StringParameter : ParameterBase
    {
        public StringParameter(string id, ResourceToken label, string defaultValue, ResourceToken unit)
            : base(id, label, unit, typeof(string), defaultValue)
        {
        }

        public string Value
        {
            get { return (string)GetValue(); }
            set { SetValue(value); }
        }

        public uint? MaximumLength
        {
            // Null means there is no limit. The stored number keeps the type it was written with
            // and is converted to uint? on read.
            get { return HasProperty((ushort)ParameterPropertyId.MaximumLength) ? GetProperty<uint?>((ushort)ParameterPropertyId.MaximumLength) : null; }
            set { SetProperty((ushort)ParameterPropertyId.MaximumLength, value); }
        }

        protected override string Validate(object value)
        {
            uint? maximumLength = MaximumLength;
            string text = (string)value;
            // Compares the count of UTF-16 chars. With a maximum of 4, "hello" is too long; a null
            // text is valid.
            if (maximumLength.HasValue && text != null && text.Length > maximumLength.Value)
            {
                return string.Format(CultureInfo.InvariantCulture, "\"{0}\" is too long: at most {1} characters.", text, maximumLength.Value);
            }
            return null;
        }
    }

    public class BoolParameter : ParameterBase
    {
        public BoolParameter(string id, ResourceToken label, bool defaultValue, ResourceToken unit)
            : base(id, label, unit, typeof(bool), defaultValue)
        {
        }

        public bool Value
        {
            get { return (bool)GetValue(); }
            set { SetValue(value); }
        }
    }

    /// <summary>
    /// A string written to the Value property id is parsed with the invariant culture by
    /// ConvertValue.
    /// </summary>
    public class DateTimeParameter : ParameterBase
    {
        public DateTimeParameter(string id, ResourceToken label, DateTime defaultValue, ResourceToken unit)
            : base(id, label, unit, typeof(DateTime), defaultValue)
        {
        }

        public DateTime Value
        {
            get { return (DateTime)GetValue(); }
            set { SetValue(value); }
        }
    }

    // The parameter types of the offline and online datasets. Online parameters add
    // IOnlineProperties (their IsWriteable and IsInsecure come from ParameterBase).

    public class FloatOfflineParameter : NumericParameter<float>
    {
        /// <summary>
        /// Only forwards its arguments; range checking comes from NumericParameter&lt;float&gt;.
        /// </summary>
        public FloatOfflineParameter(string id, ResourceToken label, float defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class ByteOfflineParameter : NumericParameter<byte>
    {
        public ByteOfflineParameter(string id, ResourceToken label, byte defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class UShortOfflineParameter : NumericParameter<ushort>
    {
        public UShortOfflineParameter(string id, ResourceToken label, ushort defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class UIntOfflineParameter : NumericParameter<uint>
    {
        public UIntOfflineParameter(string id, ResourceToken label, uint defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class BoolOfflineParameter : BoolParameter
    {
        public BoolOfflineParameter(string id, ResourceToken label, bool defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class EnumerationOfflineParameter : EnumerationParameter
    {
        public EnumerationOfflineParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit) : base(id, label, entries, defaultEntry, unit) { }
    }

    public class StringOfflineParameter : StringParameter
    {
        public StringOfflineParameter(string id, ResourceToken label, string defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class DateTimeOfflineParameter : DateTimeParameter
    {
        public DateTimeOfflineParameter(string id, ResourceToken label, DateTime defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    /// <summary>
    /// Behaves exactly like FloatOfflineParameter; only the interface list differs.
    /// </summary>
    public class FloatOnlineParameter : NumericParameter<float>, IOnlineProperties
    {
        public FloatOnlineParameter(string id, ResourceToken label, float defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class ByteOnlineParameter : NumericParameter<byte>, IOnlineProperties
    {
        public ByteOnlineParameter(string id, ResourceToken label, byte defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class UShortOnlineParameter : NumericParameter<ushort>, IOnlineProperties
    {
        public UShortOnlineParameter(string id, ResourceToken label, ushort defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class UIntOnlineParameter : NumericParameter<uint>, IOnlineProperties
    {
        public UIntOnlineParameter(string id, ResourceToken label, uint defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    /// <summary>
    /// Unset limits fall back to int.MinValue and int.MaxValue when read through GetProperty.
    /// </summary>
    public class IntOnlineParameter : NumericParameter<int>, IOnlineProperties
    {
        public IntOnlineParameter(string id, ResourceToken label, int defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class ShortOnlineParameter : NumericParameter<short>, IOnlineProperties
    {
        public ShortOnlineParameter(string id, ResourceToken label, short defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class LongOnlineParameter : NumericParameter<long>, IOnlineProperties
    {
        public LongOnlineParameter(string id, ResourceToken label, long defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    /// <summary>
    /// An unset ValueMin read through GetProperty gives 0, which is ulong.MinValue.
    /// </summary>
    public class ULongOnlineParameter : NumericParameter<ulong>, IOnlineProperties
    {
        public ULongOnlineParameter(string id, ResourceToken label, ulong defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class BoolOnlineParameter : BoolParameter, IOnlineProperties
    {
        public BoolOnlineParameter(string id, ResourceToken label, bool defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    /// <summary>
    /// The check against the entries comes from EnumerationParameter.
    /// </summary>
    public class EnumerationOnlineParameter : EnumerationParameter, IOnlineProperties
    {
        public EnumerationOnlineParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit) : base(id, label, entries, defaultEntry, unit) { }
    }

    public class StringOnlineParameter : StringParameter, IOnlineProperties
    {
        /// <summary>
        /// The length limit comes from StringParameter and is unset until MaximumLength is written.
        /// </summary>
        public StringOnlineParameter(string id, ResourceToken label, string defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }

    public class DateTimeOnlineParameter : DateTimeParameter, IOnlineProperties
    {
        public DateTimeOnlineParameter(string id, ResourceToken label, DateTime defaultValue, ResourceToken unit) : base(id, label, defaultValue, unit) { }
    }
}
