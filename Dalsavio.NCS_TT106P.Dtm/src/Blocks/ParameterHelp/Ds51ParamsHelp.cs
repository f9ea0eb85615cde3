/*
 * Declares the same simulation parameter members as Ds50ParamsHelp: quality and limit selectors, a
 * simulated value and an enable switch. It adds an abstract ValueEntries, so a concrete subclass
 * must provide both a value description and a list of allowed values.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    internal abstract class Ds51ParamsHelp : ParametersHelp
    {
        public virtual ResourceToken StatusQualityLabel => T("status_quality");
        public virtual List<EnumerationEntry> StatusQualityEntries => StatusOutputNoRcasEntries;
        public virtual ResourceToken StatusLimitLabel => T("status_limit");
        public virtual List<EnumerationEntry> StatusLimitEntries => StatusOutputListEntries;
        public virtual ResourceToken ValueLabel => T("func_simulate_value");
        public abstract ResourceToken ValueDescription { get; }
        public virtual ResourceToken EnabledLabel => T("func_simulation_enabled");
        public virtual ResourceToken EnabledDescription => T("func_simulation_enabled_help");
        /// <summary>
        /// Each read creates a new two-entry list, so callers never share one instance: 0 is
        /// disabled and 1 is enabled.
        /// </summary>
        public virtual List<EnumerationEntry> EnabledEntries => new List<EnumerationEntry>
        {
            new EnumerationEntry(0, T("disabled")),
            new EnumerationEntry(1, T("enabled")),
        };

        /// <summary>
        /// Abstract with no default, so every concrete subclass must say which values the simulated
        /// value may take.
        /// </summary>
        public abstract List<EnumerationEntry> ValueEntries { get; }

        /// <summary>
        /// Static and built again on each access; only codes 0 and 3 are listed, and
        /// Status48Entries below holds exactly the same two entries.
        /// </summary>
        public static List<EnumerationEntry> Status32Entries => new List<EnumerationEntry>
        {
            new EnumerationEntry(0, T("status_limit_OK")),

            new EnumerationEntry(3, T("status_limit_VALUE_CONSTANT")),
        };

        public static List<EnumerationEntry> Status48Entries => new List<EnumerationEntry>
        {
            new EnumerationEntry(0, T("status_limit_OK")),

            new EnumerationEntry(3, T("status_limit_VALUE_CONSTANT")),
        };
    }
}
