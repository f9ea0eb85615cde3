/*
 * Declares the help-text contract for one device variable's settings as fifteen abstract
 * ResourceToken getters on a Table25Help subclass. Each getter names the resource entry that
 * explains one field. Code holding a DeviceVariableParamsHelp reference can read these tokens
 * without knowing which variable it describes, and each concrete subclass answers with its own
 * keys.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help
{
    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;

    /// <summary>
    /// Base for the help texts of one device variable's settings; each device variable class gives
    /// the resource token of every field.
    /// </summary>
    internal abstract class DeviceVariableParamsHelp : Table25Help
    {
        /// <summary>
        /// Every getter is abstract and has no default, so a subclass compiles only once it
        /// supplies all fifteen tokens.
        /// </summary>
        public abstract ResourceToken Value_Help { get; }

        public abstract ResourceToken Unit_Help { get; }

        public abstract ResourceToken Family_Help { get; }

        public abstract ResourceToken Classification_Help { get; }

        public abstract ResourceToken PDQ_Help { get; }

        public abstract ResourceToken LS_Help { get; }

        public abstract ResourceToken Status_Help { get; }

        public abstract ResourceToken USL_Help { get; }

        public abstract ResourceToken LSL_Help { get; }

        public abstract ResourceToken MinimumSpan_Help { get; }

        public abstract ResourceToken DampingValue_Help { get; }

        public abstract ResourceToken UpdatePeriod_Help { get; }

        public abstract ResourceToken SerialNumber_Help { get; }

        public abstract ResourceToken Simulated_Help { get; }

        public abstract ResourceToken SlotTime_Help { get; }
    }
}
