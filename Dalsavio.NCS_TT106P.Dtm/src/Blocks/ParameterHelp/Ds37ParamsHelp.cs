using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Abstract class of the DS37 parameters help
    /// </summary>
    internal abstract class Ds37ParamsHelp : ParametersHelp
    {
        #region Constants
        /// <summary>
        /// Automatic mode key
        /// </summary>
        protected const string AutoModeKey = "mode_AUTO";

        /// <summary>
        /// Manual mode key
        /// </summary>
        protected const string ManualModeKey = "mode_MAN";

        /// <summary>
        /// Out Of service mode key
        /// </summary>
        protected const string OutOfServiceModeKey = "mode_OUT_OF_SERVICE";

        /// <summary>
        /// Automatic mode
        /// </summary>
        protected const int AutoMode = 0x08;

        /// <summary>
        /// Manual mode
        /// </summary>
        protected const int ManualMode = 0x10;

        /// <summary>
        /// Out Of service mode
        /// </summary>
        protected const int OutOfServiceMode = 0x80;
        #endregion Constants

        #region AttributeLabel
        /// <summary>
        /// Get the actual mode label
        /// </summary>
        public virtual ResourceToken ActualModeLabel => T("actual_mode");

        /// <summary>
        /// Get the actual mode description
        /// </summary>
        public virtual ResourceToken ActualModeDescription => T("actual_mode_help");

        /// <summary>
        /// Get the actual mode entries
        /// </summary>
        public abstract List<EnumerationEntry> ActualModeEntries { get; }


        /// <summary>
        /// Get the permitted mode label
        /// </summary>
        public virtual ResourceToken PermittedModeLabel => T("permitted_mode");

        /// <summary>
        /// Get the permitted mode description
        /// </summary>
        public virtual ResourceToken PermittedModeDescription => T("permitted_mode_help");

        /// <summary>
        /// Get the permitted mode entries
        /// </summary>
        public abstract List<EnumerationEntry> PermittedModeEntries { get; }

        /// <summary>
        /// Get the normal mode label
        /// </summary>
        public virtual ResourceToken NormalModeLabel => T("normal_mode");

        /// <summary>
        /// Get the normal mode description
        /// </summary>
        public virtual ResourceToken NormalModeDescription => T("normal_mode_help");

        /// <summary>
        /// Get the normal mode entries
        /// </summary>
        public abstract List<EnumerationEntry> NormalModeEntries { get; }
        #endregion AttributeLabel
    }
}
