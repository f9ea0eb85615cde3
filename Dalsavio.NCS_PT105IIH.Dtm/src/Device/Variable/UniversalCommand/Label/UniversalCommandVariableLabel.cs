/*
 * Holds the captions the universal command variables are displayed under, as static ResourceToken
 * properties. Each property passes a fixed key to T on every read, or to C for the primary
 * transducer serial number. Keys are not derived from the help keys: percent of range uses
 * pv_percent_rnge here but percent_of_range_help in the help class, so each pair must be edited
 * separately.
 */
using SydaRio.DtmManager.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Label
{
    /// <summary>
    /// Captions of the universal command variables (dynamic variables, identity and housekeeping
    /// values), the counterpart of UniversalCommandVariableHelp.
    /// </summary>
    internal class UniversalCommandVariableLabel : Table25Help
    {
        public static ResourceToken PrimaryVariable_Label => T("primary_variable");

        public static ResourceToken PrimaryVariableUnit_Label => T("pv_units");

        public static ResourceToken loopCurrent_Label => T("pv_loop_current");

        public static ResourceToken percentRange_Label => T("pv_percent_rnge");

        /// <summary>
        /// The primary and secondary classification captions share the key Classification,
        /// capitalised unlike classification_help, so both fields show the same caption.
        /// </summary>
        public static ResourceToken PrimaryVariableClassification_Label => T("Classification");

        public static ResourceToken PrimaryVariableUpperSensorLimit_Label => T("pv_usl");

        public static ResourceToken PrimaryVariableLowerSensorLimit_Label => T("pv_lsl");

        public static ResourceToken PrimaryVariableMinimumSpan_Label => T("pv_minimum_span");

        public static ResourceToken PrimaryVariableDampingValue_Label => T("pv_damping_value");

        /// <summary>
        /// This is the only caption here passed to C instead of T. The secondary variable's serial
        /// number below goes through T with the key sensor_serial_number, which is the same key the
        /// device variable 0 caption uses.
        /// </summary>
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Label => C("PVTransducerSerialNumber");

        public static ResourceToken PrimaryVariableTransferFunctionCode_Label => T("pv_transfer_function");

        public static ResourceToken PrimaryVariableUpperRangeValue_Label => T("pv_urv");

        public static ResourceToken PrimaryVariableLowerRangeValue_Label => T("pv_lrv");

        public static ResourceToken PrimaryVariableAlarmSelectionCode_Label => T("pv_loop_alarm_code");

        /// <summary>
        /// The secondary variable captions use the short key prefix sv, while its help keys spell
        /// out secondary_variable.
        /// </summary>
        public static ResourceToken SecondaryVariable_Label => T("sv");

        public static ResourceToken SecondaryVariableUnit_Label => T("sv_units");

        public static ResourceToken SecondaryVariableClassification_Label => T("Classification");

        public static ResourceToken SecondaryVariableSensorSerialNumber_Label => T("sensor_serial_number");

        public static ResourceToken private_label_distributor_label => T("private_label_distributor");

        /// <summary>
        /// Named device_type_label, while the help class calls the same field
        /// expanded_device_type_help.
        /// </summary>
        public static ResourceToken device_type_label => T("Device_Type");

        public static ResourceToken device_id_label => T("Device_Identification");

        public static ResourceToken max_num_device_variables_label => T("maximum_device_variables");

        public static ResourceToken config_change_counter_label => T("Configuration_Change_Counter");

        public static ResourceToken tag_label => T("tag");

        public static ResourceToken longTag_label => T("Long_Tag");

        public static ResourceToken Date_label => T("date");

        public static ResourceToken WriteProtect_label => T("Write_Protect");

        public static ResourceToken Descriptor_label => T("descriptor");

        public static ResourceToken MessageString_label => T("message");

        public static ResourceToken FinalAssemblyNumber_label => T("Final_Assembly_Number");

        /// <summary>
        /// The caption key protocol_revision stands against the help key universal_revision_help,
        /// while the transmitter revision uses device_revision on both sides. Caption and help keys
        /// for one field therefore need not match.
        /// </summary>
        public static ResourceToken universal_revision_label => T("protocol_revision");

        public static ResourceToken transmitter_revision_label => T("device_revision");

        public static ResourceToken software_revision_label => T("Software_Revision");

        public static ResourceToken hardware_revision_label => T("Hardware_Revision");

        public static ResourceToken polling_address_label => T("Polling_Address");

        public static ResourceToken loop_current_mode_label => T("Loop_Current_Mode");

        public static ResourceToken request_preambles_label => T("request_preambles");

        public static ResourceToken response_preambles_label => T("response_preambles");
    }
}
