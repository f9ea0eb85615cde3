/*
 * Supplies static, read-only labels for the universal command parameters of a HART transmitter:
 * the dynamic variables, device identity, tags and device-specific status. Each property getter
 * passes a fixed key to T or C, and these forward to ResourceTokenUtil. The class holds no state,
 * so every read builds the label from its literal key. The key string, not the property name,
 * decides which resource text the label shows.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MC0310.Dtm.Device.Others;

namespace Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Label
{
    /// <summary>
    /// The labels of the universal command parameters (dynamic variables, identity, tags, status),
    /// as resource tokens; the keys are those of the other HART transmitters' labels.
    /// </summary>
    public class UniversalCommandVariableLabel
    {
        /// <summary>
        /// Forwards its argument unchanged to ResourceTokenUtil.C. In this class only
        /// PrimaryVariableTransducerSerialNumber_Label uses it; every other label goes through T.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Forwards its argument unchanged to ResourceTokenUtil.T. Both helpers are protected
        /// static, so derived classes can build more labels the same way.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// The getter caches nothing and calls T again on each read with the literal key. Changing
        /// the string changes the text shown wherever this label is used.
        /// </summary>
        public static ResourceToken PrimaryVariable_Label
        {
            get
            {
                return T("primary_variable");
            }
        }

        public static ResourceToken PrimaryVariableUnit_Label
        {
            get
            {
                return T("pv_units");
            }
        }

        /// <summary>
        /// This name and percentRange_Label start in lower case, unlike the properties around them.
        /// Callers must use these exact names.
        /// </summary>
        public static ResourceToken loopCurrent_Label
        {
            get
            {
                return T("pv_loop_current");
            }
        }

        public static ResourceToken percentRange_Label
        {
            get
            {
                return T("pv_percent_rnge");
            }
        }

        /// <summary>
        /// The primary, secondary, tertiary and quaternary classification labels all pass the same
        /// key, "Classification", so they resolve to the same text. To label one of them
        /// differently, give it its own key; editing the shared entry changes all four.
        /// </summary>
        public static ResourceToken PrimaryVariableClassification_Label
        {
            get
            {
                return T("Classification");
            }
        }

        public static ResourceToken PrimaryVariableUpperSensorLimit_Label
        {
            get
            {
                return T("pv_usl");
            }
        }

        public static ResourceToken PrimaryVariableLowerSensorLimit_Label
        {
            get
            {
                return T("pv_lsl");
            }
        }

        public static ResourceToken PrimaryVariableMinimumSpan_Label
        {
            get
            {
                return T("pv_minimum_span");
            }
        }

        public static ResourceToken PrimaryVariableAlarmSelectionCode_Label
        {
            get
            {
                return T("pv_loop_alarm_code");
            }
        }

        public static ResourceToken PrimaryVariableTransferFunctionCode_Label
        {
            get
            {
                return T("pv_transfer_function");
            }
        }

        public static ResourceToken PrimaryVariableUpperRangeValue_Label
        {
            get
            {
                return T("pv_urv");
            }
        }

        public static ResourceToken PrimaryVariableLowerRangeValue_Label
        {
            get
            {
                return T("pv_lrv");
            }
        }

        public static ResourceToken PrimaryVariableDampingValue_Label
        {
            get
            {
                return T("pv_damping_value");
            }
        }

        /// <summary>
        /// This is the only label built with C instead of T, using the key
        /// "PVTransducerSerialNumber". Switching it to T changes which ResourceTokenUtil method
        /// builds the token.
        /// </summary>
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Label
        {
            get
            {
                return C("PVTransducerSerialNumber");
            }
        }

        /// <summary>
        /// The secondary, tertiary and quaternary variables each get only value, unit and
        /// classification labels. The limit, span, range, damping, alarm and transfer function
        /// labels exist only for the primary variable.
        /// </summary>
        public static ResourceToken SecondaryVariable_Label
        {
            get
            {
                return T("sv");
            }
        }

        public static ResourceToken SecondaryVariableUnit_Label
        {
            get
            {
                return T("sv_units");
            }
        }

        public static ResourceToken SecondaryVariableClassification_Label
        {
            get
            {
                return T("Classification");
            }
        }

        public static ResourceToken TertiaryVariable_Label
        {
            get
            {
                return T("tv");
            }
        }

        public static ResourceToken TertiaryVariableUnit_Label
        {
            get
            {
                return T("tv_units");
            }
        }

        public static ResourceToken TertiaryVariableClassification_Label
        {
            get
            {
                return T("Classification");
            }
        }

        public static ResourceToken QuaternaryVariable_Label
        {
            get
            {
                // The key here is "Qv", while the unit label uses "qv_units". Keys are passed
                // exactly as written, so the resource entries must match this spelling.
                return T("Qv");
            }
        }

        public static ResourceToken QuaternaryVariableUnit_Label
        {
            get
            {
                return T("qv_units");
            }
        }

        public static ResourceToken QuaternaryVariableClassification_Label
        {
            get
            {
                return T("Classification");
            }
        }

        /// <summary>
        /// From here on, property names use snake_case. The keys keep their own mixed casing,
        /// independent of the property names.
        /// </summary>
        public static ResourceToken polling_address_label
        {
            get
            {
                return T("Polling_Address");
            }
        }

        public static ResourceToken loop_current_mode_label
        {
            get
            {
                return T("Loop_Current_Mode");
            }
        }

        public static ResourceToken device_type_label
        {
            get
            {
                return T("Device_Type");
            }
        }

        public static ResourceToken request_preambles_label
        {
            get
            {
                return T("request_preambles");
            }
        }

        public static ResourceToken response_preambles_label
        {
            get
            {
                return T("response_preambles");
            }
        }

        /// <summary>
        /// The property name and the key differ here: universal_revision_label reads
        /// "protocol_revision", and transmitter_revision_label below reads "device_revision".
        /// Renaming either property leaves its text unchanged, and to find where a given text comes
        /// from you must search by key.
        /// </summary>
        public static ResourceToken universal_revision_label
        {
            get
            {
                return T("protocol_revision");
            }
        }

        public static ResourceToken transmitter_revision_label
        {
            get
            {
                return T("device_revision");
            }
        }

        public static ResourceToken software_revision_label
        {
            get
            {
                return T("Software_Revision");
            }
        }

        public static ResourceToken hardware_revision_label
        {
            get
            {
                return T("Hardware_Revision");
            }
        }

        public static ResourceToken device_id_label
        {
            get
            {
                return T("Device_Identification");
            }
        }

        public static ResourceToken max_num_device_variables_label
        {
            get
            {
                return T("maximum_device_variables");
            }
        }

        public static ResourceToken config_change_counter_label
        {
            get
            {
                return T("Configuration_Change_Counter");
            }
        }

        public static ResourceToken private_label_distributor_label
        {
            get
            {
                return T("private_label_distributor");
            }
        }

        /// <summary>
        /// The short tag and the long tag have separate keys, "tag" and "Long_Tag", so their labels
        /// can be translated independently.
        /// </summary>
        public static ResourceToken tag_label
        {
            get
            {
                return T("tag");
            }
        }

        public static ResourceToken longTag_label
        {
            get
            {
                return T("Long_Tag");
            }
        }

        public static ResourceToken WriteProtect_label
        {
            get
            {
                return T("Write_Protect");
            }
        }

        public static ResourceToken FinalAssemblyNumber_label
        {
            get
            {
                return T("Final_Assembly_Number");
            }
        }

        public static ResourceToken MessageString_label
        {
            get
            {
                return T("message");
            }
        }

        public static ResourceToken Descriptor_label
        {
            get
            {
                return T("descriptor");
            }
        }

        public static ResourceToken Date_label
        {
            get
            {
                return T("date");
            }
        }

        /// <summary>
        /// The three device-specific status labels, numbered 0 to 2, each have their own key.
        /// Another status byte would need a new property and a matching resource entry.
        /// </summary>
        public static ResourceToken device_specific_status_0_label
        {
            get
            {
                return T("Device_Specific_Status_0");
            }
        }

        public static ResourceToken device_specific_status_1_label
        {
            get
            {
                return T("Device_Specific_Status_1");
            }
        }

        public static ResourceToken device_specific_status_2_label
        {
            get
            {
                return T("Device_Specific_Status_2");
            }
        }
    }
}
