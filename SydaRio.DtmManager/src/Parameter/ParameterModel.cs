using System;
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Exceptions;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Parameter
{
    /// <summary>A copy of a dataset's parameters to change and then commit into the dataset, or drop.</summary>
    public interface IWorkingCopy
    {
        IParameterAccess ParameterAccess { get; }

        bool AllParametersValid();

        /// <summary>Writes every property of every parameter into the set the copy was made from.</summary>
        void CommitChanges();

        /// <summary>Takes the parameters of the set the copy was made from again.</summary>
        void UndoChanges();

        IWorkingCopy CreateWorkingCopy();
    }

    /// <summary>A named group of parameters of a dataset.</summary>
    public class ParameterGroup
    {
        public ParameterGroup(string id, ResourceToken label)
        {
            Id = id;
            Label = label;
        }

        public string Id { get; private set; }

        public ResourceToken Label { get; set; }
    }

    /// <summary>
    /// Parameters in the order they were added, and the rules that run in this set when a watched
    /// property of one of them changes. Datasets and working copies are parameter sets.
    /// </summary>
    public abstract class ParameterSet : IParameterAccess, IParameterBrowser, IParameterModel, IParameterOwner
    {
        private readonly List<ParameterBase> _parameters = new List<ParameterBase>();
        private readonly Dictionary<string, ParameterBase> _parametersById = new Dictionary<string, ParameterBase>(StringComparer.Ordinal);
        private readonly HashSet<ReferenceRule> _runningRules = new HashSet<ReferenceRule>();

        protected ParameterSet(List<ReferenceRule> rules)
        {
            Rules = rules;
        }

        internal List<ReferenceRule> Rules { get; private set; }

        public IParameterAccess ParameterAccess
        {
            get { return this; }
        }

        public IEnumerable<IParameter> AllParameters
        {
            get { return _parameters.ToArray(); }
        }

        internal IList<ParameterBase> Parameters
        {
            get { return _parameters; }
        }

        public IParameter GetParameter(string parameterId)
        {
            ParameterBase parameter;
            return parameterId != null && _parametersById.TryGetValue(parameterId, out parameter) ? parameter : null;
        }

        public bool ContainsParameter(string parameterId)
        {
            return parameterId != null && _parametersById.ContainsKey(parameterId);
        }

        public bool AllParametersValid()
        {
            return _parameters.All(p => p.IsValid);
        }

        public IWorkingCopy CreateWorkingCopy()
        {
            return new WorkingCopy(this);
        }

        /// <summary>A working copy whose values the source changes (a method's copy: the user interface).</summary>
        public IWorkingCopy CreateWorkingCopy(ValueSource valueSource)
        {
            return new WorkingCopy(this) { ValueSource = valueSource };
        }

        internal void Add(ParameterBase parameter)
        {
            if (_parametersById.ContainsKey(parameter.Id))
            {
                throw new ArgumentException(string.Format("Parameter \"{0}\" is added twice.", parameter.Id));
            }
            parameter.Owner = this;
            _parameters.Add(parameter);
            _parametersById.Add(parameter.Id, parameter);
        }

        /// <summary>Runs the rules that watch the changed property, in the order they were added.</summary>
        void IParameterOwner.OnPropertyChanged(ParameterBase parameter, ushort propertyId)
        {
            OnParameterChanged(parameter);
            RunRules(new PropertyChangedInfo(parameter, propertyId));
        }

        internal virtual void OnParameterChanged(ParameterBase parameter)
        {
        }

        internal void RunRules(PropertyChangedInfo changedInfo)
        {
            foreach (ReferenceRule rule in Rules.Where(r => r.SourceParameterId == changedInfo.Parameter.Id && r.SourcePropertyId == changedInfo.PropertyId).ToList())
            {
                ParameterBase target;
                // A rule that is running is not started again by what it changes itself.
                if (_runningRules.Contains(rule) || !_parametersById.TryGetValue(rule.TargetParameterId, out target))
                {
                    continue;
                }
                List<IParameter> referencingParameters = Rules
                    .Where(r => r.TargetParameterId == rule.TargetParameterId && r.Name == rule.Name)
                    .Select(r => r.SourceParameterId)
                    .Distinct()
                    .Where(id => _parametersById.ContainsKey(id))
                    .Select(id => (IParameter)_parametersById[id])
                    .ToList();
                _runningRules.Add(rule);
                try
                {
                    rule.Action(changedInfo, referencingParameters, target, rule.TargetPropertyId, rule.State);
                }
                finally
                {
                    _runningRules.Remove(rule);
                }
            }
        }

        /// <summary>Runs every rule once for the current value of each parameter, in parameter order.</summary>
        internal void RunAllRules()
        {
            foreach (ParameterBase parameter in _parameters)
            {
                RunRules(new PropertyChangedInfo(parameter, (ushort)ParameterPropertyId.Value));
            }
        }
    }

    /// <summary>
    /// A working copy of a parameter set. It knows which of its parameters changed (directly or
    /// through a rule): committing writes those into the set it was made from, so the changes of
    /// other copies made meanwhile stay.
    /// </summary>
    public class WorkingCopy : ParameterSet, IWorkingCopy
    {
        private readonly ParameterSet _source;
        private readonly HashSet<int> _changed = new HashSet<int>();

        public WorkingCopy(ParameterSet source) : base(source.Rules)
        {
            _source = source;
            foreach (ParameterBase parameter in source.Parameters)
            {
                Add(parameter.Clone());
            }
        }

        /// <summary>Who changes the copy's values.</summary>
        public ValueSource ValueSource { get; internal set; }

        /// <summary>Ids of the parameters changed since the copy was made or last committed.</summary>
        public IEnumerable<string> ChangedParameterIds
        {
            get { return _changed.OrderBy(i => i).Select(i => Parameters[i].Id).ToList(); }
        }

        public void CommitChanges()
        {
            foreach (int index in _changed)
            {
                _source.Parameters[index].CopyFrom(Parameters[index]);
                _source.OnParameterChanged(_source.Parameters[index]);
            }
            _changed.Clear();
        }

        public void UndoChanges()
        {
            for (int i = 0; i < Parameters.Count; i++)
            {
                Parameters[i].CopyFrom(_source.Parameters[i]);
            }
            _changed.Clear();
        }

        /// <summary>Takes the parameters that this copy has not changed from the set it was made from again.</summary>
        public void Refresh()
        {
            for (int i = 0; i < Parameters.Count; i++)
            {
                if (!_changed.Contains(i))
                {
                    Parameters[i].CopyFrom(_source.Parameters[i]);
                }
            }
        }

        internal override void OnParameterChanged(ParameterBase parameter)
        {
            _changed.Add(Parameters.IndexOf(parameter));
        }
    }

    /// <summary>
    /// A dataset of the DTM: its parameters, their groups, the rules between them. A DTM's
    /// dataset class adds its parameters and rules, then calls ApplyDefaultValues.
    /// </summary>
    public abstract class ParameterModelCore : ParameterSet
    {
        protected ParameterModelCore() : base(new List<ReferenceRule>())
        {
            DefaultParameterGroup = new ParameterGroup("default", new ResourceToken(string.Empty));
        }

        public ParameterGroup DefaultParameterGroup { get; private set; }

        /// <summary>When propertyId of sourceParameterId changes, action updates targetParameterId.</summary>
        public void AddReferenceRule(string sourceParameterId, ushort sourcePropertyId, string targetParameterId, ushort targetPropertyId, ReferenceAction action, string ruleName)
        {
            AddReferenceRule(sourceParameterId, sourcePropertyId, targetParameterId, targetPropertyId, action, ruleName, null);
        }

        public void AddReferenceRule(string sourceParameterId, ushort sourcePropertyId, string targetParameterId, ushort targetPropertyId, ReferenceAction action, string ruleName, object state)
        {
            Rules.Add(new ReferenceRule(sourceParameterId, sourcePropertyId, targetParameterId, targetPropertyId, action, ruleName, state));
        }

        /// <summary>Sets every parameter to its default value, then runs the rules so that what depends on the values follows them.</summary>
        public void ApplyDefaultValues()
        {
            foreach (ParameterBase parameter in Parameters)
            {
                parameter.SetPropertyValue((ushort)ParameterPropertyId.Value, parameter.DefaultValue, false);
            }
            RunAllRules();
        }

        /// <summary>
        /// Takes stored values as a user sets them, so the rules run for each change (entries, units,
        /// limits and editability follow): first those that no rule derives from another parameter,
        /// then the others; then the stored values are set again, as rules may have changed some.
        /// </summary>
        public void LoadValues<TValue>(IDictionary<string, TValue> values)
        {
            foreach (ParameterBase parameter in Parameters.Where(p => values.ContainsKey(p.Id)).OrderBy(p => Rules.Any(r => r.TargetParameterId == p.Id && r.SourceParameterId != p.Id)))
            {
                parameter.SetPropertyValue((ushort)ParameterPropertyId.Value, values[parameter.Id], true);
            }
            foreach (ParameterBase parameter in Parameters.Where(p => values.ContainsKey(p.Id)))
            {
                parameter.SetPropertyValue((ushort)ParameterPropertyId.Value, values[parameter.Id], true);
            }
        }

        protected ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }

        protected ResourceToken T(string token)
        {
            return new ResourceToken(string.Empty, token);
        }

        protected TParameter AddParameter<TParameter>(TParameter parameter, bool isEditable) where TParameter : ParameterBase
        {
            parameter.SetPropertyValue((ushort)ParameterPropertyId.IsEditable, isEditable, false);
            Add(parameter);
            return parameter;
        }
    }

    /// <summary>
    /// The DTM's stored (offline) dataset. The last argument of each Add, readOnly, says whether the
    /// user may edit the parameter (the DTMs pass true for what the user sets, such as tag, range,
    /// descriptor, and false for what the device reports, such as its revisions and identity); a
    /// parameter added without it is not editable.
    /// </summary>
    public abstract class OfflineParameterModel : ParameterModelCore
    {
        public EnumerationOfflineParameter AddEnumParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new EnumerationOfflineParameter(id, label, entries, defaultEntry, unit), readOnly);
        }

        public FloatOfflineParameter AddFloatParameter(string id, ResourceToken label, float defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new FloatOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public ByteOfflineParameter AddByteParameter(string id, ResourceToken label, byte defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new ByteOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public UShortOfflineParameter AddUShortParameter(string id, ResourceToken label, ushort defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new UShortOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public UIntOfflineParameter AddUIntParameter(string id, ResourceToken label, uint defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new UIntOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public StringOfflineParameter AddStringParameter(string id, ResourceToken label, string defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new StringOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public DateTimeOfflineParameter AddDateTimeParameter(string id, ResourceToken label, DateTime defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new DateTimeOfflineParameter(id, label, defaultValue, unit), readOnly);
        }

        public BoolOfflineParameter AddBoolParameter(string id, ResourceToken label, bool defaultValue, ResourceToken unit, bool readOnly = false)
        {
            return AddParameter(new BoolOfflineParameter(id, label, defaultValue, unit), readOnly);
        }
    }

    /// <summary>
    /// The dataset of the values read from and written to the device. readOnly: whether the device
    /// takes the value (the DTMs pass true for what they configure in the device, such as tag, range,
    /// damping, and false for what they only read, such as measured values and the identity; the
    /// offline datasets mark the same parameters editable); transductorComm: the value is exchanged with the device; workingOnline: it is
    /// read while the DTM works online; notAccessibleInOffline: no offline counterpart;
    /// updateOnlineValue: the value changes in the device by itself (a measured value), so a user
    /// interface refreshes it cyclically. An online parameter is insecure (its value unknown) until
    /// it is read from the device.
    /// </summary>
    public abstract class OnlineParameterModel : ParameterModelCore
    {
        public EnumerationOnlineParameter AddEnumParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new EnumerationOnlineParameter(id, label, entries, defaultEntry, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public FloatOnlineParameter AddFloatParameter(string id, ResourceToken label, float defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new FloatOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public ByteOnlineParameter AddByteParameter(string id, ResourceToken label, byte defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new ByteOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public UShortOnlineParameter AddUShortParameter(string id, ResourceToken label, ushort defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new UShortOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public UIntOnlineParameter AddUIntParameter(string id, ResourceToken label, uint defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new UIntOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public IntOnlineParameter AddIntParameter(string id, ResourceToken label, int defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new IntOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public StringOnlineParameter AddStringParameter(string id, ResourceToken label, string defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new StringOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public DateTimeOnlineParameter AddDateTimeParameter(string id, ResourceToken label, DateTime defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new DateTimeOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public ShortOnlineParameter AddShortParameter(string id, ResourceToken label, short defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new ShortOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public LongOnlineParameter AddLongParameter(string id, ResourceToken label, long defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new LongOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public ULongOnlineParameter AddULongParameter(string id, ResourceToken label, ulong defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new ULongOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        public BoolOnlineParameter AddBoolParameter(string id, ResourceToken label, bool defaultValue, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
        {
            return AddOnline(new BoolOnlineParameter(id, label, defaultValue, unit), readOnly, transductorComm, workingOnline, notAccessibleInOffline, updateOnlineValue);
        }

        /// <summary>The first three flags only: the value does not change in the device by itself.</summary>
        public FloatOnlineParameter AddFloatParameter(string id, ResourceToken label, float defaultValue, ResourceToken unit, bool readOnly, bool transductorComm, bool workingOnline)
        {
            return AddFloatParameter(id, label, defaultValue, unit, readOnly, transductorComm, workingOnline, false, false);
        }

        /// <summary>The first three flags only: the value does not change in the device by itself.</summary>
        public EnumerationOnlineParameter AddEnumParameter(string id, ResourceToken label, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultEntry, ResourceToken unit,
            bool readOnly, bool transductorComm, bool workingOnline)
        {
            return AddEnumParameter(id, label, entries, defaultEntry, unit, readOnly, transductorComm, workingOnline, false, false);
        }

        // The same five flags under the names another DTM gives them, in their order: writable
        // (readOnly above), visible, readable, simulated, isExternal (updateOnlineValue); isConstant
        // is the unit. The label comes first so these differ from the forms above.

        public ByteOnlineParameter AddByteParameter(ResourceToken label, string parameterID, byte defaultValue, ResourceToken isConstant,
            bool writable, bool visible, bool readable, bool simulated, bool isExternal)
        {
            return AddByteParameter(parameterID, label, defaultValue, isConstant, writable, visible, readable, simulated, isExternal);
        }

        public UShortOnlineParameter AddUShortParameter(ResourceToken label, string parameterID, ushort defaultValue, ResourceToken isConstant,
            bool writable, bool visible, bool readable, bool simulated, bool isExternal)
        {
            return AddUShortParameter(parameterID, label, defaultValue, isConstant, writable, visible, readable, simulated, isExternal);
        }

        public StringOnlineParameter AddStringParameter(ResourceToken label, string parameterID, string defaultValue, ResourceToken isConstant,
            bool writable, bool visible, bool readable, bool simulated, bool isExternal)
        {
            return AddStringParameter(parameterID, label, defaultValue, isConstant, writable, visible, readable, simulated, isExternal);
        }

        public EnumerationOnlineParameter AddEnumParameter(ResourceToken label, string parameterID, IEnumerable<EnumerationEntry> entries, EnumerationEntry defaultValue, ResourceToken isConstant,
            bool writable, bool visible, bool readable, bool simulated, bool isExternal)
        {
            return AddEnumParameter(parameterID, label, entries, defaultValue, isConstant, writable, visible, readable, simulated, isExternal);
        }

        private TParameter AddOnline<TParameter>(TParameter parameter, bool readOnly, bool transductorComm, bool workingOnline, bool notAccessibleInOffline, bool updateOnlineValue)
            where TParameter : ParameterBase
        {
            parameter.SetPropertyValue((ushort)ParameterPropertyId.IsWriteable, readOnly, false);
            parameter.SetPropertyValue((ushort)ParameterPropertyId.IsInsecure, true, false);
            parameter.SetPropertyValue((ushort)ParameterPropertyId.TransductorComm, transductorComm, false);
            parameter.SetPropertyValue((ushort)ParameterPropertyId.WorkingOnline, workingOnline, false);
            parameter.SetPropertyValue((ushort)ParameterPropertyId.NotAccessibleInOffline, notAccessibleInOffline, false);
            parameter.SetPropertyValue((ushort)ParameterPropertyId.UpdateOnlineValue, updateOnlineValue, false);
            return AddParameter(parameter, readOnly);
        }
    }
}
