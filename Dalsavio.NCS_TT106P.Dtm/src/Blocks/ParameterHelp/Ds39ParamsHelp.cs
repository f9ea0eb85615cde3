using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Abstract class of the DS39 parameters help
    /// </summary>
    internal abstract class Ds39ParamsHelp : ParametersHelp
    {

        #region AttributeLabel
        /// <summary>
        /// Get the unacknowledged label
        /// </summary>
        public abstract ResourceToken UnacknowledgedLabel { get; }

        /// <summary>
        /// Get the unacknowledged description
        /// </summary>
        public abstract ResourceToken UnacknowledgedDescription { get; }

        /// <summary>
        /// Get the state label
        /// </summary>
        public virtual ResourceToken StateLabel => T("limit_state");

        /// <summary>
        /// Get the state description
        /// </summary>
        public abstract ResourceToken StateDescription { get; }

        /// <summary>
        /// Get the state entries
        /// </summary>
        public abstract List<EnumerationEntry> StateEntries { get; }
        /// <summary>
        /// Get the time stamp label
        /// </summary>
        public virtual ResourceToken TimeStampLabel => T("limit_time_stamp");

        /// <summary>
        /// Get the time stamp description
        /// </summary>
        public virtual ResourceToken TimeStampDescription => T("limit_time_stamp_help");

        /// <summary>
        /// Get the subcode label
        /// </summary>
        public virtual ResourceToken SubcodeLabel => T("limit_subcode");

        /// <summary>
        /// Get the subcode description
        /// </summary>
        public abstract ResourceToken SubcodeDescription { get; }

        /// <summary>
        /// Get the value label
        /// </summary>
        public abstract ResourceToken ValueLabel { get; }

        /// <summary>
        /// Get the value description
        /// </summary>
        public abstract ResourceToken ValueDescription { get; }
        #endregion AttributeLabel
    }
}
