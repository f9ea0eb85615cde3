namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Diaphragm material. 
        ///Available material options include 316L stainless steel, 
        ///C22 hastelloy, monel, or tantalum. Silicon oil has no impact on diaphragm material..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_34_help {
            // Each getter looks the text up again on every read and keeps no copy, so a change of
            // resourceCulture or of the UI culture shows up on the next read without reloading
            // anything.
            get {
                // The key string must match the resource entry name exactly and case-sensitively.
                // Renaming the property does not rename the key, and renaming only the key makes
                // ResourceManager.GetString return null rather than throw.
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_34_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monel.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_35 {
            // The numeric suffix of an enum entry is part of the resource key, so the number and
            // the resource entry name must stay in step. Renumbering one without the other leaves
            // the caption null.
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monel diaphragm..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_35_help {
            // A "_help" entry pairs with the caption of the same number by naming alone. Nothing
            // in this class links the two, so both keys have to be kept in step by hand.
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_35_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tantalum.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_36 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tantalum diaphragm..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_36_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_36_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gold/platinum/sapphire.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_37 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gold/platinum/sapphire. Silicon oil fill fluid..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_37_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_37_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Silicon oil.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_4 {
            // The fill-fluid captions are keyed under the diaphragm material parameter name.
            // Moving them to another key prefix means renaming both the accessor and the resource
            // entry.
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inert.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_5 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FOMBLIN.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_6 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 316L Stainless Steel.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_7 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 316L Stainless Steel diaphragm..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_7_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_7_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C-22 Hastelloy.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_8 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C-22 Hastelloy diaphragm..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_9 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C-22 Hastelloy diaphragm..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_9_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_9_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_page_label {
            // Many "_page_label" entries carry the same text but stay separate keys. A translation
            // or edit must therefore be applied to each entry for the pages to stay consistent.
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_FILL_FLUID_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_FILL_FLUID_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_HI_LIM_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_HI_LIM_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_HIGH_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_HIGH_LIMIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_ID_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_ID_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_LO_LIM_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_LO_LIM_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_LOW_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_LOW_LIMIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_MAN_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_MAN_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_MAX_STATIC_PRESSURE_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_MAX_STATIC_PRESSURE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_MEAS_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_MEAS_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_O_RING_MATERIAL_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_O_RING_MATERIAL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_OFFSET_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_OFFSET_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_SER_NUM_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_SER_NUM_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor serial number assigned at the factory..
        /// </summary>
        internal static string PI_SENSOR_SERIAL_NUMBER_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_SERIAL_NUMBER_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor S/N:.
        /// </summary>
        internal static string PI_SENSOR_SERIAL_NUMBER_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_SERIAL_NUMBER_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_SERIAL_NUMBER_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_SERIAL_NUMBER_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to make a PRESSURE measurement. Available units include PSI, bar, Pa, kPa, Mpa, Atm, inHg, and mmHg..
        /// </summary>
        internal static string PI_SENSOR_UNIT_enum_1130_help {
            // The enum number in this key belongs to the sensor unit parameter. The help text is
            // looked up under that literal number, not under a computed value.
            get {
                return ResourceManager.GetString("PI_SENSOR_UNIT_enum_1130_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to RATE or FLOW measurement. Available unit options include GPS, GPM, GPH, ft/s, m/s, in/s, cm/s, LPS, LPM, LPH, CFM, MLD, NLPM, SLPM, NCFM, and SCFM. Volumetric flow unit is not impacted by calculation method., 
        ///Flow measurement is always the calculated differential pressure and Liquid/Volumetric Calculation method..
        /// </summary>
        internal static string PI_SENSOR_UNIT_enum_1138_help {
            // The whole help text, including its line break, comes from the resource entry. Any
            // formatting the display depends on has to live in the resource file, not in code.
            get {
                return ResourceManager.GetString("PI_SENSOR_UNIT_enum_1138_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to sound velocity. This is the velocity of sound in a particular substance..
        /// </summary>
        internal static string PI_SENSOR_UNIT_enum_1141_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_UNIT_enum_1141_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_UNIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_VALUE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_1_enum_0 {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_1_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_1_enum_1 {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_1_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_1_enum_2 {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_1_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 wires may be "forced" to a good condition, disabled to "ignore" the wiring condition, or enabled to report actual wires condition..
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_1_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_1_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_1_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_2_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_2_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Wire Check:.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SENSOR_WIRE_CHECK_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_WIRE_CHECK_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proportional Gain Setting 1:.
        /// </summary>
        internal static string PI_SERVO_GAIN_1_label {
            get {
                return ResourceManager.GetString("PI_SERVO_GAIN_1_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup (Advanced).
        /// </summary>
        internal static string PI_SERVO_GAIN_1_page_label {
            // Page labels may list several pages separated by commas in one string. This class
            // returns the string as stored and does not split it.
            get {
                return ResourceManager.GetString("PI_SERVO_GAIN_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup (Advanced).
        /// </summary>
        internal static string PI_SERVO_GAIN_2_page_label {
            get {
                return ResourceManager.GetString("PI_SERVO_GAIN_2_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Derivative Setting 1:.
        /// </summary>
        internal static string PI_SERVO_RATE_1_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RATE_1_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup.
        /// </summary>
        internal static string PI_SERVO_RATE_1_page_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RATE_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup.
        /// </summary>
        internal static string PI_SERVO_RATE_2_page_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RATE_2_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integer Setting 1:.
        /// </summary>
        internal static string PI_SERVO_RESET_1_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RESET_1_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup.
        /// </summary>
        internal static string PI_SERVO_RESET_1_page_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RESET_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Setup, Basic Setup.
        /// </summary>
        internal static string PI_SERVO_RESET_2_page_label {
            get {
                return ResourceManager.GetString("PI_SERVO_RESET_2_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total/Totalizer / Special - below cut-off..
        /// </summary>
        internal static string PI_SET_TOT_enum_2 {
            get {
                return ResourceManager.GetString("PI_SET_TOT_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to multilin.
        /// </summary>
        internal static string PI_SET_TOT_page_label {
            // The returned text is whatever the resource entry holds for the current culture. This
            // getter applies no check or transformation to it.
            get {
                return ResourceManager.GetString("PI_SET_TOT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint cutoff percentage when mode is flag field DEC..
        /// </summary>
        internal static string PI_SETP_CUTOFF_DEC_help {
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_DEC_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Low-Flow  Cut off Percent:.
        /// </summary>
        internal static string PI_SETP_CUTOFF_DEC_label {
            // The leading and doubled spaces shown in the summary are returned as they are stored.
            // This accessor does no trimming, so any layout that relies on them depends on the
            // resource text.
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_DEC_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint / SETP / Setpoint.
        /// </summary>
        internal static string PI_SETP_CUTOFF_DEC_page_label {
            // The INC and DEC cutoff entries have identical captions but separate keys. A culture
            // can therefore translate them differently without any code change.
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_DEC_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint cutoff percentage when mode is flag field INC..
        /// </summary>
        internal static string PI_SETP_CUTOFF_INC_help {
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_INC_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Low-Flow  Cut off Percent:.
        /// </summary>
        internal static string PI_SETP_CUTOFF_INC_label {
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_INC_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint / SETP / Setpoint.
        /// </summary>
        internal static string PI_SETP_CUTOFF_INC_page_label {
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_INC_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Cut-Off Mode:.
        /// </summary>
        internal static string PI_SETP_CUTOFF_MODE_page_label {
            get {
                return ResourceManager.GetString("PI_SETP_CUTOFF_MODE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint / SETP / Setpoint.
        /// </summary>
        internal static string PI_SETP_DEVIATION_page_label {
            get {
                return ResourceManager.GetString("PI_SETP_DEVIATION_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation controls.
        /// </summary>
        internal static string PI_SIMULATE_Enabled_help {
            get {
                return ResourceManager.GetString("PI_SIMULATE_Enabled_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to on/off.
        /// </summary>
        internal static string PI_SIMULATE_Enabled_label {
            // A "_label" entry and its matching "_help" entry are independent lookups, and either
            // one may be present or missing for a given culture.
            get {
                return ResourceManager.GetString("PI_SIMULATE_Enabled_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation.
        /// </summary>
        internal static string PI_SIMULATE_help {
            get {
                return ResourceManager.GetString("PI_SIMULATE_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device simulation.
        /// </summary>
        internal static string PI_SIMULATE_label {
            get {
                return ResourceManager.GetString("PI_SIMULATE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Value to be simulated.
        /// </summary>
        internal static string PI_SIMULATE_label_1 {
            // This key and PI_SIMULATE_Value_label below hold the same text in the neutral culture
            // but are looked up separately.
            get {
                return ResourceManager.GetString("PI_SIMULATE_label_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Data.
        /// </summary>
        internal static string PI_SIMULATE_page_label {
            get {
                return ResourceManager.GetString("PI_SIMULATE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulate:.
        /// </summary>
        internal static string PI_SIMULATE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_SIMULATE_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select status quality to be reported when device is in simulation mode..
        /// </summary>
        internal static string PI_SIMULATE_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_SIMULATE_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Value to be simulated.
        /// </summary>
        internal static string PI_SIMULATE_Value_label {
            get {
                return ResourceManager.GetString("PI_SIMULATE_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SIZE_OF_ENTRIES_page_label {
            get {
                return ResourceManager.GetString("PI_SIZE_OF_ENTRIES_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to sound velocity. This is the velocity of sound in a particular substance..
        /// </summary>
        internal static string PI_SOUND_VELOCITY_HI_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_SOUND_VELOCITY_HI_LIMIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to sound velocity. This is the velocity of sound in a particular substance..
        /// </summary>
        internal static string PI_SOUND_VELOCITY_LO_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_SOUND_VELOCITY_LO_LIMIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Information.
        /// </summary>
        internal static string PI_SOUND_VELOCITY_page_label {
            get {
                return ResourceManager.GetString("PI_SOUND_VELOCITY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 is being configured to sound velocity. This is the velocity of sound in a particular substance..
        /// </summary>
        internal static string PI_SOUND_VELOCITY_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_SOUND_VELOCITY_UNITS_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint / SETP / SP_D_.
        /// </summary>
        internal static string PI_SP_D_page_label {
            get {
                return ResourceManager.GetString("PI_SP_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint / SETP / SP.
        /// </summary>
        internal static string PI_SP_page_label {
            get {
                return ResourceManager.GetString("PI_SP_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select status quality to be reported when device simulates setpoint parameters..
        /// </summary>
        internal static string PI_SP_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_SP_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to text text text.
        /// </summary>
        internal static string PI_special {
            get {
                return ResourceManager.GetString("PI_special", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wideband mode..
        /// </summary>
        internal static string PI_SPECT_FILT_SET_page_label {
            get {
                return ResourceManager.GetString("PI_SPECT_FILT_SET_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated status after device restart event..
        /// </summary>
        internal static string PI_ST_REV_help {
            get {
                return ResourceManager.GetString("PI_ST_REV_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Rev:.
        /// </summary>
        internal static string PI_ST_REV_label {
            get {
                return ResourceManager.GetString("PI_ST_REV_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Information.
        /// </summary>
        internal static string PI_ST_REV_page_label {
            get {
                return ResourceManager.GetString("PI_ST_REV_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Data.
        /// </summary>
        internal static string PI_STATIC_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_STATIC_VALUE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_00 {
            // Status texts follow the pattern PI_status_<class>_<nn> for the class caption and
            // _<nn>_<n> for its sub-entries, with sub-entries 0 to 3 under each group.
            get {
                return ResourceManager.GetString("PI_status_BAD_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_00_0 {
            // The sub-entry captions repeat across groups, but each one is its own resource key.
            // Editing one group's text leaves the others unchanged.
            get {
                return ResourceManager.GetString("PI_status_BAD_00_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_00_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_00_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_00_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_00_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_00_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_00_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_01 {
            get {
                return ResourceManager.GetString("PI_status_BAD_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_01_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_01_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_01_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_01_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_01_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_01_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_01_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_01_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_02 {
            get {
                return ResourceManager.GetString("PI_status_BAD_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_02_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_02_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_02_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_02_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_02_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_02_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_02_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_02_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_03 {
            get {
                return ResourceManager.GetString("PI_status_BAD_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_03_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_03_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_03_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_03_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_03_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_03_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_03_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_03_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_04 {
            get {
                return ResourceManager.GetString("PI_status_BAD_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_04_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_04_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_04_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_04_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_04_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_04_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_04_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_04_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_05 {
            get {
                return ResourceManager.GetString("PI_status_BAD_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_05_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_05_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_05_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_05_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_05_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_05_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_05_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_05_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_06 {
            get {
                return ResourceManager.GetString("PI_status_BAD_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_06_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_06_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_06_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_06_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_06_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_06_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_06_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_06_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        internal static string PI_status_BAD_07 {
            get {
                return ResourceManager.GetString("PI_status_BAD_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_BAD_07_0 {
            get {
                return ResourceManager.GetString("PI_status_BAD_07_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_BAD_07_1 {
            get {
                return ResourceManager.GetString("PI_status_BAD_07_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_BAD_07_2 {
            get {
                return ResourceManager.GetString("PI_status_BAD_07_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_BAD_07_3 {
            get {
                return ResourceManager.GetString("PI_status_BAD_07_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Before Device Reset.
        /// </summary>
        internal static string PI_status_before_reset {
            // The name of this key is in lower-case form, unlike the upper-case parameter keys.
            // The lookup uses it exactly as written.
            get {
                return ResourceManager.GetString("PI_status_before_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Information.
        /// </summary>
        internal static string PI_STATUS_CLASSES_page_label {
            get {
                return ResourceManager.GetString("PI_STATUS_CLASSES_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device status classification BAD, GOOD, GOOD_RCAS composition..
        /// </summary>
        internal static string PI_STATUS_CLASSES_type_help {
            get {
                return ResourceManager.GetString("PI_STATUS_CLASSES_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure.
        /// </summary>
        internal static string PI_status_failure {
            get {
                return ResourceManager.GetString("PI_status_failure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function Check.
        /// </summary>
        internal static string PI_status_function_check {
            get {
                return ResourceManager.GetString("PI_status_function_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD RCAS.
        /// </summary>
        internal static string PI_status_GOOD_00 {
            // The GOOD group's caption texts differ from their numbers and are not derived from
            // them. The only mapping from number to text is the resource entry itself.
            get {
                return ResourceManager.GetString("PI_status_GOOD_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_00_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_00_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_00_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_00_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_00_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_00_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_00_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_00_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NC.
        /// </summary>
        internal static string PI_status_GOOD_01 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_01_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_01_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_01_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_01_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_01_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_01_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_01_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_01_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCCONF.
        /// </summary>
        internal static string PI_status_GOOD_02 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_02_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_02_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_02_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_02_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_02_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_02_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_02_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_02_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCMAINT.
        /// </summary>
        internal static string PI_status_GOOD_03 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_03_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_03_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_03_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_03_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_03_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_03_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_03_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_03_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCCHECK.
        /// </summary>
        internal static string PI_status_GOOD_04 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_04_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_04_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_04_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_04_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_04_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_04_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_04_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_04_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCSIM.
        /// </summary>
        internal static string PI_status_GOOD_05 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_05_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_05_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_05_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_05_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_05_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_05_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_05_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_05_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCLCLIM.
        /// </summary>
        internal static string PI_status_GOOD_06 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_06_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_06_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_06_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_06_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_06_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_06_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_06_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_06_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD0e25dNCPOT.
        /// </summary>
        internal static string PI_status_GOOD_08 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_08_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_08_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_08_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_08_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_08_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_08_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_08_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_08_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD NCMINTCH.
        /// </summary>
        internal static string PI_status_GOOD_09 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_09_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_09_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_09_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_09_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_09_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_09_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_09_3 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_09_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GOOD RCAS.
        /// </summary>
        internal static string PI_status_GOOD_RCAS_00 {
            // This entry has the same neutral text as PI_status_GOOD_00 but is a distinct key
            // under its own GOOD_RCAS prefix.
            get {
                return ResourceManager.GetString("PI_status_GOOD_RCAS_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-specific.
        /// </summary>
        internal static string PI_status_GOOD_RCAS_00_0 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_RCAS_00_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration error.
        /// </summary>
        internal static string PI_status_GOOD_RCAS_00_1 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_RCAS_00_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string PI_status_GOOD_RCAS_00_2 {
            get {
                return ResourceManager.GetString("PI_status_GOOD_RCAS_00_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device failure.
        /// </summary>
        internal static string PI_status_GOOD_RCAS_00_3 {
            get {
                // With a null resourceCulture, ResourceManager uses the current UI culture and
                // falls back to the neutral resources when a localized entry is absent.
                return ResourceManager.GetString("PI_status_GOOD_RCAS_00_3", resourceCulture);
            }
        }
    }
}
