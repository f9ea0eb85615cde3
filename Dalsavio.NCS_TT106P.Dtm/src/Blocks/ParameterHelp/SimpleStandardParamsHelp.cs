/*
 * Groups label and description tokens for five common block parameters, one region per parameter
 * name. Each label key is paired with the same key plus _help, except TAG_DESC, whose label key is
 * MC_phys_tag_desc while its help key is tag_desc_help.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;


namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    internal abstract class SimpleStandardParamsHelp : ParametersHelp
    {
        #region ST_REV
        public virtual ResourceToken StRevLabel => T("st_rev");
        public virtual ResourceToken StRevDescription => T("st_rev_help");
        #endregion
        #region TAG_DESC
        public virtual ResourceToken TagDescLabel => T("MC_phys_tag_desc");
        public virtual ResourceToken TagDescDescription => T("tag_desc_help");
        #endregion
        #region STRATEGY
        public virtual ResourceToken StrategyLabel => T("strategy");
        public virtual ResourceToken StrategyDescription => T("strategy_help");
        #endregion
        #region ALERT_KEY
        public virtual ResourceToken AlertKeyLabel => T("alert_key");
        public virtual ResourceToken AlertKeyDescription => T("alert_key_help");
        #endregion
        #region TARGET_MODE
        public virtual ResourceToken TargetModeLabel => T("target_mode");
        /// <summary>
        /// Abstract, so every concrete subclass must define which target mode values are offered;
        /// the label and description keep shared virtual defaults.
        /// </summary>
        public abstract List<EnumerationEntry> TargetModeEntries { get; }
        public virtual ResourceToken TargetModeDescription => T("target_mode_help");
        #endregion
    }
}
