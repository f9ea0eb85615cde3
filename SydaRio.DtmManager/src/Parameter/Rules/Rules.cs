using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Parameter.Rules
{
    /// <summary>Who changes the values of a working copy.</summary>
    public enum ValueSource
    {
        UserInterface
    }

    /// <summary>A property of a parameter changed.</summary>
    public class PropertyChangedInfo
    {
        public PropertyChangedInfo(IParameter parameter, ushort propertyId)
        {
            Parameter = parameter;
            PropertyId = propertyId;
        }

        public IParameter Parameter { get; private set; }

        public ushort PropertyId { get; private set; }
    }

    /// <summary>
    /// The action of a reference rule. referencingParameters are all source parameters that the
    /// rule (same name, same target) watches; targetParameter is the one the rule updates.
    /// </summary>
    public delegate void ReferenceAction(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
        IParameter targetParameter, ushort targetPropertyId, object state);

    /// <summary>A rule: when SourcePropertyId of SourceParameterId changes, Action updates TargetParameterId.</summary>
    public class ReferenceRule
    {
        public ReferenceRule(string sourceParameterId, ushort sourcePropertyId, string targetParameterId, ushort targetPropertyId, ReferenceAction action, string name, object state)
        {
            SourceParameterId = sourceParameterId;
            SourcePropertyId = sourcePropertyId;
            TargetParameterId = targetParameterId;
            TargetPropertyId = targetPropertyId;
            Action = action;
            Name = name;
            State = state;
        }

        public string SourceParameterId { get; private set; }

        public ushort SourcePropertyId { get; private set; }

        public string TargetParameterId { get; private set; }

        public ushort TargetPropertyId { get; private set; }

        public ReferenceAction Action { get; private set; }

        public string Name { get; private set; }

        public object State { get; private set; }
    }
}
