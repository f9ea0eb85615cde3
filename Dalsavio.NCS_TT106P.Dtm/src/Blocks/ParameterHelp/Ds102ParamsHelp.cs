using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Abstract class of the DS102 parameters help
    /// </summary>
    internal abstract class Ds102ParamsHelp : ParametersHelp
    {
        #region AttributeLabel
        /// <summary>
        /// Get the value label
        /// </summary>
        public abstract ResourceToken ValueLabel { get; }

        /// <summary>
        /// Get the value entries
        /// </summary>
        public abstract List<EnumerationEntry> ValueEntries { get; }

        /// <summary>
        /// Get the value description
        /// </summary>
        public abstract ResourceToken ValueDescription { get; }

        /// <summary>
        /// Get the status quality label
        /// </summary>
        public ResourceToken StatusQualityLabel => T("status_quality");
        /// <summary>
        /// Get the status quality entries
        /// </summary>
        public abstract List<EnumerationEntry> StatusQualityEntries { get; }

        /// <summary>
        /// Get the status limit label
        /// </summary>
        public ResourceToken StatusLimitLabel => T("status_limit");

        /// <summary>
        /// Get the status limit entries
        /// </summary>
        public abstract List<EnumerationEntry> StatusLimitEntries { get; }
        #endregion AttributeLabel
    }
}
