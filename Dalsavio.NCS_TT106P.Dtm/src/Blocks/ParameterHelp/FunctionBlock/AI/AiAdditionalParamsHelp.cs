/*
 * Supplies the display texts and selectable value lists for the extra parameters of an analog
 * input function block: scaling, linearization, channel selection, filter time, fail-safe
 * behaviour, limit alarms, simulation and output unit. Most static members are getters that return
 * a ResourceToken for a fixed key, or a newly built EnumerationEntry list, on every read. Instance
 * members each return a new helper object for a structured parameter. That object is declared as a
 * base helper type but created as its AI-specific subclass, so the subclass overrides apply. The
 * class declares no instance fields, so members can be read in any order.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiAdditionalParamsHelp : ParametersHelp {
        /// <summary>
        /// Declared as Ds101ParamsHelp but returns an AiOut101ParamsHelp, so callers get the AI
        /// output texts and status lists through virtual dispatch; each read creates a new object.
        /// </summary>
        public Ds101ParamsHelp Out {
            get {
                return new AiOut101ParamsHelp();
            }
        }

        public PvScaleParamsHelp PvScale {
            get {
                return new PvScaleParamsHelp();
            }
        }

        public Ds36ParamsHelp OutScale {
            get {
                return new Ds36ParamsHelp();
            }
        }

        public static ResourceToken LineTypeLabel {
            get {
                return T("Characterization Type");
            }
        }

        public static ResourceToken LineTypeDescription {
            get {
                return T("Selects the type of linearization. The selection LINEAR means no linearization.");
            }
        }

        /// <summary>
        /// The stored values are 0 and 10, not list positions, so code must match entries by value;
        /// a new list is built on every read, so a caller changing it does not affect later reads.
        /// </summary>
        public static List<EnumerationEntry> LineTypeEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(0, T("Linear")),
                    new EnumerationEntry(10, T("Square root")),
                };
            }
        }

        public static ResourceToken ChannelLabel {
            get {
                return T("func_channel");
            }
        }

        public static ResourceToken ChannelDescription {
            get {
                return T("func_channel_help");
            }
        }

        public static List<EnumerationEntry> ChannelEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(264, C("PV")),
                    new EnumerationEntry(266, C("SV"))};
            }
        }

        public static List<EnumerationEntry> Channel2Entries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(545, C("RJ Temp"))};
            }
        }

        public static ResourceToken PvTimeLabel {
            get {
                return T("func_pv_ftime");
            }
        }

        public static ResourceToken PvTimeDescription {
            get {
                return T("func_pv_ftime_help");
            }
        }

        /// <summary>
        /// Position of the preselected entry in FSafeTypeEntries rather than a stored value;
        /// because the values 0, 1 and 2 match their zero-based positions, 1 selects
        /// STORING_LAST_SETPOINT, but reordering the list would separate position from value. As a
        /// public non-readonly static field, any assignment changes the default for every later
        /// reader.
        /// </summary>
        public static int FSafeTypeDefaultValueIndex = 1;
        public static ResourceToken FSafeTypeLabel {
            get {
                return T("func_failsafetype");
            }
        }

        public static ResourceToken FSafeTypeDescription {
            get {
                return T("func_ai_fsafe_type");
            }
        }

        public static List<EnumerationEntry> FSafeTypeEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(0, T("func_ai_fsafe_type_FAIL_SAFE_VALUE")),
                    new EnumerationEntry(1, T("func_ai_fsafe_type_STORING_LAST_SETPOINT")),
                    new EnumerationEntry(2, T("func_ai_fsafe_type_FAIL_SAFE_POSITION")),};
            }
        }

        public static ResourceToken FSafeValueLabel {
            get {
                return T("func_failsafevalue");
            }
        }

        public static ResourceToken FSafeValueDescription {
            get {
                return T("func_ai_fsafe_value_help");
            }
        }

        public static ResourceToken AlarmHysLabel {
            get {
                return T("limit_hysteresis");
            }
        }

        public static ResourceToken AlarmHysDescription {
            get {
                return T("limit_hysteresis_help");
            }
        }

        public static ResourceToken HiHiLimLabel {
            get {
                return T("limit_hi_hi");
            }
        }

        /// <summary>
        /// Unlike the label getters, the four limit descriptions are static fields whose token is
        /// made once during static initialization and then reused on every read.
        /// </summary>
        public static ResourceToken HiHiLimDescription = T("limit_hi_hi_help");

        public static ResourceToken HiLimLabel {
            get {
                return T("limit_hi");
            }
        }

        public static ResourceToken HiLimDescription = T("limit_hi_help");

        public static ResourceToken LoLimLabel {
            get {
                return T("limit_lo");
            }
        }

        public static ResourceToken LoLimDescription = T("limit_lo_help");

        public static ResourceToken LoLoLimLabel {
            get {
                return T("limit_lo_lo");
            }
        }

        public static ResourceToken LoLoLimDescription = T("limit_lo_lo_help");

        /// <summary>
        /// Each alarm getter returns a new Ds39ParamsHelp subclass whose overrides supply the
        /// matching state list and texts: warning wording for Hi and Lo, alarm wording for HiHi and
        /// LoLo.
        /// </summary>
        public Ds39ParamsHelp HiHiAlm {
            get {
                return new HiHiDs39ParamsHelp();
            }
        }

        public Ds39ParamsHelp HiAlm {
            get {
                return new HiDs39ParamsHelp();
            }
        }

        public Ds39ParamsHelp LoAlm {
            get {
                return new LoDs39ParamsHelp();
            }
        }

        public Ds39ParamsHelp LoLoAlm {
            get {
                return new LoLoDs39ParamsHelp();
            }
        }

        /// <summary>
        /// Returns the AI subclass, so the simulate value description comes from AiDs50ParamsHelp
        /// while the other simulate texts stay inherited.
        /// </summary>
        public Ds50ParamsHelp Simulate {
            get {
                return new AiDs50ParamsHelp();
            }
        }

        public static ResourceToken OutUnitTextLabel {
            get {
                return T("func_out_unit_text");
            }
        }

        public static ResourceToken OutUnitTextDescription {
            get {
                return T("func_out_unit_text_help");
            }
        }
    }
}
