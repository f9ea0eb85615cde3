/*
 * Supplies the display names for universal-command variables as localized resource tokens. Every
 * public property is a static getter that calls T with a lookup key or C with a constant, and both
 * hand the string straight to ResourceTokenUtil. The class has no fields, so nothing is cached
 * here and each read asks ResourceTokenUtil again. The offline dataset passes these tokens as
 * entry labels. Several getters share one key, so editing a shared key changes the text of every
 * entry that uses it.
 */
using SydaRio.DtmManager.Globalization;

using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Label
{
	/// <summary>
	/// 所用到的数据参数，用于显示
	/// </summary>
    public class UniversalCommandVariableLabel
	{
		#region C & T
        /// <summary>
        /// Passes a constant string to ResourceTokenUtil.C and returns its token unchanged. In this
        /// class only the transducer serial-number, device-variable-code and model labels take this
        /// path. Being protected static, it can also be called from a derived class without an
        /// instance.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Passes a lookup key to ResourceTokenUtil.T and returns its token unchanged. Most labels
        /// here take this path, so renaming a resource key means editing the matching string
        /// literal in the getter that uses it.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }
		#endregion 

		
        /// <summary>
        /// PV_label
        /// </summary>
        public static ResourceToken PrimaryVariable_Label
        {
            // Nothing is stored between reads. Each access calls T again with the same key, so two
            // reads ask ResourceTokenUtil twice.
            get
            {
                // The key for the measured primary value is "primary_variable". The dataset uses
                // this label for the PV value entry, which starts at 0.
                return T("primary_variable");
            }
        }

        /// <summary>
        /// PV_Unit_label
        /// </summary>
        public static ResourceToken PrimaryVariableUnit_Label
        {
            get
            {
                // The dataset attaches this label to two separate entries, the PV range unit and
                // the PV unit. Changing this key renames both entries at once.
                return T("pv_units");
            }
        }

        /// <summary>
        ///   pv_LoopCurrent_label
        /// </summary>
        public static ResourceToken loopCurrent_Label
        {
            get
            {
                // The loop-current label reads the "pv_loop_current" key.
                return T("pv_loop_current");
            }
        }

        /// <summary>
        /// pv_PercentRange_label
        /// </summary>
        public static ResourceToken percentRange_Label
        {
            get
            {
                // The key is passed to T exactly as it is spelled here, so a resource entry has to
                // carry this same spelling for the lookup to match.
                return T("pv_percent_rnge");
            }
        }
		/// <summary>
        ///   PV_Classification_label
        /// </summary>
        public static ResourceToken PrimaryVariableClassification_Label
        {
            get
            {
                // PV, SV, TV and QV classification labels all pass this same key. All four
                // therefore show one text, and editing it affects all four.
                return T("Classification");
            }
        }

        /// <summary>
        /// PV_SensorSerialNumber_label
        /// </summary>
        public static ResourceToken PrimaryVariableSensorSerialNumber_Label
        {
            get
            {
                // Of the serial-number labels, only the PV one uses a pv_-prefixed key. SV, TV and
                // QV share "sensor_serial_number", so PV text can be changed on its own.
                return T("pv_sensor_serial_number");
            }
        }

        /// <summary>
        /// PV_UpperSensorLimit_label
        /// </summary>        
        public static ResourceToken PrimaryVariableUpperSensorLimit_Label
        {
            get
            {
                // The PV upper sensor limit has its own key, while SV, TV and QV share
                // "upper_sensor_limit". The dataset pairs this label with the PV _USL identifier.
                return T("pv_usl");
            }
        }

        /// <summary>
        /// PV_LowerSensorLimit_label
        /// </summary>
        public static ResourceToken PrimaryVariableLowerSensorLimit_Label
        {
            get
            {
                return T("");
            }
        }

        /// <summary>
        /// PV_MinimumSpan_label
        /// </summary>
        public static ResourceToken PrimaryVariableMinimumSpan_Label
        {
            get
            {
                // The PV minimum span uses a separate key from the shared "minimum_span" that SV,
                // TV and QV read.
                return T("pv_minimum_span");
            }
        }

        /// <summary>
        /// PV_AlarmSelectionCode_label
        /// </summary>
        public static ResourceToken PrimaryVariableAlarmSelectionCode_Label
        {
            get
            {
                // The alarm selection code reads a key named after the loop alarm rather than
                // after the property.
                return T("pv_loop_alarm_code");
            }
        }

        /// <summary>
        /// PV_TransferFunctionCode_label
        /// </summary>
        public static ResourceToken PrimaryVariableTransferFunctionCode_Label
        {
            get
            {
                // The transfer-function code label reads "pv_transfer_function".
                return T("pv_transfer_function");
            }
        }

        /// <summary>
        /// PV_UnitsCode_label
        /// </summary>
        public static ResourceToken PrimaryVariableRangeUnit_Label
        {
            get
            {
                // This range-unit key differs from "pv_units". The dataset labels its range-unit
                // entry with PrimaryVariableUnit_Label instead.
                return T("pv_range_units");
            }
        }

        /// <summary>
        /// PV_UpperRangeValue_label
        /// </summary>
        public static ResourceToken PrimaryVariableUpperRangeValue_Label
        {
            get
            {
                // The dataset pairs this label with the PV _upperRange_value entry, whose default
                // is 850.
                return T("pv_urv");
            }
        }

        /// <summary>
        /// PV_LowerRangeValue_label
        /// </summary>
        public static ResourceToken PrimaryVariableLowerRangeValue_Label
        {
            get
            {
                return T("");
            }
        }

        /// <summary>
        /// PV_DampingValue_label
        /// </summary>
        public static ResourceToken PrimaryVariableDampingValue_Label
        {
            get
            {
                // The dataset pairs this label with the damping entry, which is bounded to 0–32
                // seconds.
                return T("pv_damping_value");
            }
        }

        /// <summary>
        /// PV_AnalogChannelFlags_label
        /// </summary>
        public static ResourceToken PrimaryVariableAnalogChannelFlags_Label
        {
            get
            {
                // The analog channel flags label reads the "pv_loop_flags" key.
                return T("pv_loop_flags");
            }
        }

        /// <summary>
        /// PV_transducer_sn_label
        /// </summary>
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Label
        {
            get
            {
                // This is the only PV label built through C rather than T, so it goes through the
                // constant path of ResourceTokenUtil with this string.
                return C("PVTransducerSerialNumber");
            }
        }

		//sv

        /// <summary>
        /// SV_Label
        /// </summary>
        public static ResourceToken SecondaryVariable_Label
        {
            get
            {
                // The SV label reads the short key "sv". The dataset uses it for the SV value
                // entry.
                return T("sv");
            }
        }

        /// <summary>
        /// SecondaryVariableUnit_Label
        /// </summary>
        public static ResourceToken SecondaryVariableUnit_Label
        {
            get
            {
                // The dataset uses this for the SV unit enum, which draws on
                // SecondaryVariableUnitEntries.
                return T("sv_units");
            }
        }

        /// <summary>
        ///   SV_Classification_label
        /// </summary>
        public static ResourceToken SecondaryVariableClassification_Label
        {
            get
            {
                // This is the same key as the PV, TV and QV classification labels.
                return T("Classification");
            }
        }

        /// <summary>
        /// SV_SensorSerialNumber_label
        /// </summary>
        public static ResourceToken SecondaryVariableSensorSerialNumber_Label
        {
            get
            {
                // SV, TV and QV all pass this key, so their serial-number labels read alike.
                return T("sensor_serial_number");
            }
        }


        /// <summary>
        /// SV_UpperSensorLimit_label
        /// </summary>        
        public static ResourceToken SecondaryVariableUpperSensorLimit_Label
        {
            get
            {
                // SV, TV and QV share this upper-limit key.
                return T("upper_sensor_limit");
            }
        }

        /// <summary>
        /// SV_LowerSensorLimit_label
        /// </summary>
        public static ResourceToken SecondaryVariableLowerSensorLimit_Label
        {
            get
            {
                // SV, TV and QV share this lower-limit key.
                return T("lower_sensor_limit");
            }
        }

        /// <summary>
        /// SV_MinimumSpan_label
        /// </summary>
        public static ResourceToken SecondaryVariableMinimumSpan_Label
        {
            get
            {
                // SV, TV and QV share this span key. Only PV has a separate one.
                return T("minimum_span");
            }
        }


		//tv

        /// <summary>
        /// TV_Label
        /// </summary>
        public static ResourceToken TertiaryVariable_Label
        {
            get
            {
                // The TV label reads the short key "tv". The dataset uses it for the TV value
                // entry.
                return T("tv");
            }
        }

        /// <summary>
        /// TertiaryVariableUnit_Label
        /// </summary>
        public static ResourceToken TertiaryVariableUnit_Label
        {
            get
            {
                // The dataset uses this for the TV unit enum, which draws on
                // TertiaryVariableUnitEntries.
                return T("tv_units");
            }
        }

        /// <summary>
        ///   TV_Classification_label
        /// </summary>
        public static ResourceToken TertiaryVariableClassification_Label
        {
            get
            {
                // This shares the classification key with the PV, SV and QV labels.
                return T("Classification");
            }
        }

        /// <summary>
        /// TV_SensorSerialNumber_label
        /// </summary>
        public static ResourceToken TertiaryVariableSensorSerialNumber_Label
        {
            get
            {
                // This shares the serial-number key with SV and QV.
                return T("sensor_serial_number");
            }
        }


        /// <summary>
        /// TV_UpperSensorLimit_label
        /// </summary>        
        public static ResourceToken TertiaryVariableUpperSensorLimit_Label
        {
            get
            {
                // This shares the upper-limit key with SV and QV.
                return T("upper_sensor_limit");
            }
        }

        /// <summary>
        /// TV_LowerSensorLimit_label
        /// </summary>
        public static ResourceToken TertiaryVariableLowerSensorLimit_Label
        {
            get
            {
                // This shares the lower-limit key with SV and QV.
                return T("lower_sensor_limit");
            }
        }

        /// <summary>
        /// TV_MinimumSpan_label
        /// </summary>
        public static ResourceToken TertiaryVariableMinimumSpan_Label
        {
            get
            {
                // This shares the span key with SV and QV.
                return T("minimum_span");
            }
        }

		//qv

        /// <summary>
        /// QV_Label
        /// </summary>
        public static ResourceToken QuaternaryVariable_Label
        {
            get
            {
                // Unlike "sv" and "tv", this key begins with an upper-case letter. It is passed to
                // T exactly as written.
                return T("Qv");
            }
        }

        /// <summary>
        /// QuaternaryVariableUnit_Label
        /// </summary>
        public static ResourceToken QuaternaryVariableUnit_Label
        {
            get
            {
                // The dataset uses this for the QV unit enum, which draws on
                // QuaternaryVariableUnitEntries.
                return T("qv_units");
            }
        }

        /// <summary>
        ///   QV_Classification_label
        /// </summary>
        public static ResourceToken QuaternaryVariableClassification_Label
        {
            get
            {
                // This shares the classification key with PV, SV and TV.
                return T("Classification");
            }
        }

        /// <summary>
        /// QV_SensorSerialNumber_label
        /// </summary>
        public static ResourceToken QuaternaryVariableSensorSerialNumber_Label
        {
            get
            {
                // This shares the serial-number key with SV and TV.
                return T("sensor_serial_number");
            }
        }


        /// <summary>
        /// QV_UpperSensorLimit_label
        /// </summary>        
        public static ResourceToken QuaternaryVariableUpperSensorLimit_Label
        {
            get
            {
                // This shares the upper-limit key with SV and TV.
                return T("upper_sensor_limit");
            }
        }

        /// <summary>
        /// QV_LowerSensorLimit_label
        /// </summary>
        public static ResourceToken QuaternaryVariableLowerSensorLimit_Label
        {
            get
            {
                // This shares the lower-limit key with SV and TV.
                return T("lower_sensor_limit");
            }
        }

        /// <summary>
        /// QV_MinimumSpan_label
        /// </summary>
        public static ResourceToken QuaternaryVariableMinimumSpan_Label
        {
            get
            {
                // This shares the span key with SV and TV.
                return T("minimum_span");
            }
        }


        /// <summary>
        /// DeviceVariableCode_1_label
        /// </summary>
        public static ResourceToken device_variable_code_1_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_2_label
        /// </summary>
        public static ResourceToken device_variable_code_2_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_3_label
        /// </summary>
        public static ResourceToken device_variable_code_3_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_4_label
        /// </summary>
        public static ResourceToken device_variable_code_4_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_5_label
        /// </summary>
        public static ResourceToken device_variable_code_5_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_6_label
        /// </summary>
        public static ResourceToken device_variable_code_6_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_7_label
        /// </summary>
        public static ResourceToken device_variable_code_7_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// DeviceVariableCode_8_label
        /// </summary>
        public static ResourceToken device_variable_code_8_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// PollingAddress_label
        /// </summary>
        public static ResourceToken polling_address_label
        {
            get
            {
                // The dataset attaches this to the polling_address enum, which starts at entry 0.
                return T("Polling_Address");
            }
        }

        /// <summary>
        /// loop_current_mode_label
        /// </summary>
        public static ResourceToken loop_current_mode_label
        {
            get
            {
                // The dataset attaches this to the loop_current_mode enum, which starts at entry
                // 0.
                return T("Loop_Current_Mode");
            }
        }

        /// <summary>
        /// DeviceType_label
        /// </summary>
        public static ResourceToken device_type_label
        {
            get
            {
                // The dataset attaches this to the device_type enum, whose default is entry 3 of
                // ExpandedDeviceTypeEntries.
                return T("Device_Type");
            }
        }

        /// <summary>
        /// requestpreambles_label
        /// </summary>
        public static ResourceToken request_preambles_label
        {
            get
            {
                // The request-preamble label reads the "request_preambles" key.
                return T("request_preambles");
            }
        }

        /// <summary>
        /// ResponsePreambles_label
        /// </summary>
        public static ResourceToken response_preambles_label
        {
            get
            {
                // response_preamble_labels below returns T with this same key, so the two
                // properties give the same text.
                return T("response_preambles");
            }
        }

        /// <summary>
        /// UniversalRevision_label
        /// </summary>
        public static ResourceToken universal_revision_label
        {
            get
            {
                // The property name and the key differ. This label reads "protocol_revision", so
                // search by the key when changing its text.
                return T("protocol_revision");
            }
        }

        /// <summary>
        /// TransmitterRevision_label
        /// </summary>
        public static ResourceToken transmitter_revision_label
        {
            get
            {
                // The property name and the key differ here too. The transmitter revision label
                // reads "device_revision".
                return T("device_revision");
            }
        }

        /// <summary>
        /// software_revision_label
        /// </summary>
        public static ResourceToken software_revision_label
        {
            get
            {
                // The dataset attaches this to the software_revision byte entry, which starts at
                // 0.
                return T("Software_Revision");
            }
        }

        /// <summary>
        /// hardware_revision_label
        /// </summary>
        public static ResourceToken hardware_revision_label
        {
            get
            {
                // The dataset attaches this to the hardware_revision byte entry, which starts at
                // 0.
                return T("Hardware_Revision");
            }
        }

        /// <summary>
        /// physicalsignaling_label
        /// </summary>
        public static ResourceToken physical_signaling_label
        {
            get
            {
                // The physical-signaling label reads the "physical_signaling_code" key.
                return T("physical_signaling_code");
            }
        }

        /// <summary>
        /// device_flags_label
        /// </summary>
        public static ResourceToken device_flags_label
        {
            get
            {
                // The dataset attaches this to the device_flags byte entry, which is added without
                // help text.
                return T("Device_Flags");
            }
        }

        /// <summary>
        /// device_id_label
        /// </summary>
        public static ResourceToken device_id_label
        {
            get
            {
                // The dataset attaches this to device_id, whose default shows as six hex digits.
                return T("Device_Identification");
            }
        }

        /// <summary>
        /// ResponsePreamble_label_labels
        /// </summary>
        public static ResourceToken response_preamble_labels
        {
            get
            {
                // This returns the same key as response_preambles_label, so either property can
                // label the response-preamble entry with identical text.
                return T("response_preambles");
            }
        }

        /// <summary>
        /// MaxNumDeviceVariales_label
        /// </summary>
        public static ResourceToken max_num_device_variables_label
        {
            get
            {
                // The dataset attaches this to max_num_device_variables, a byte entry starting at
                // 0.
                return T("maximum_device_variables");
            }
        }

        /// <summary>
        /// ConfigChangeCounter_label
        /// </summary>
        public static ResourceToken config_change_counter_label
        {
            get
            {
                // The dataset attaches this to config_change_counter, an unsigned 16-bit entry
                // starting at 0.
                return T("Configuration_Change_Counter");
            }
        }

        /// <summary>
        /// ExtFldDeviceStatus_label
        /// </summary>
        public static ResourceToken extended_fld_device_status_label
        {
            get
            {
                // The property name shortens the word, but the key spells it out in full.
                return T("extended_field_device_status");
            }
        }

        /// <summary>
        /// ManufacturerIdentificationCode_label
        /// </summary>
        public static ResourceToken manufacturer_id_label
        {
            get
            {
                // The dataset attaches this to manufacturer_id, an unsigned 16-bit entry starting
                // at 5.
                return T("manufacturer_id");
            }
        }

        /// <summary>
        /// PrivateLabelDistributorCode_label
        /// </summary>
        public static ResourceToken private_label_distributor_label
        {
            get
            {
                // The dataset attaches this to the private_label_distributor enum.
                return T("private_label_distributor");
            }
        }

        /// <summary>
        /// device_profile_label
        /// </summary>
        public static ResourceToken device_profile_label
        {
            get
            {
                // The dataset attaches this to device_profile, a byte entry starting at 5.
                return T("device_profile");
            }
        }

        /// <summary>
        /// model_label
        /// </summary>
        public static ResourceToken model_label
        {
            get
            {
                return C("");
            }
        }

        /// <summary>
        /// Tag_label
        /// </summary>
        public static ResourceToken tag_label
        {
            get
            {
                // The dataset attaches this to the "tag" string entry, which is capped at 8
                // characters.
                return T("tag");
            }
        }

        /// <summary>
        /// LongTag_label
        /// </summary>
        public static ResourceToken longTag_label
        {
            get
            {
                // The dataset attaches this to the "LongTag" string entry, which has no length
                // cap.
                return T("Long_Tag");
            }
        }

        /// <summary>
        /// WriteProtectCode_label
        /// </summary>
        public static ResourceToken WriteProtect_label
        {
            get
            {
                // The dataset attaches this to the "WriteProtect" enum, which starts at entry 0.
                return T("Write_Protect");
            }
        }

        /// <summary>
        /// Comment_15
        /// </summary>
        public static ResourceToken Commmand15Reserved_label
        {
            get
            {
                return T("");
            }
        }

        /// <summary>
        /// FinalAssemblyNumber_label
        /// </summary>
        public static ResourceToken FinalAssemblyNumber_label
        {
            get
            {
                // The dataset attaches this to FinalAssemblyNumber, which is bounded to
                // 0–0xFFFFFF.
                return T("Final_Assembly_Number");
            }
        }

        /// <summary>
        /// MessageString_label
        /// </summary>
        public static ResourceToken MessageString_label
        {
            get
            {
                // The dataset attaches this to MessageString, which is capped at 32 characters.
                return T("message");
            }
        }

        /// <summary>
        /// Descriptor_label
        /// </summary>
        public static ResourceToken Descriptor_label
        {
            get
            {
                // The dataset attaches this to Descriptor, which is capped at 16 characters.
                return T("descriptor");
            }
        }

        /// <summary>
        /// Date_label
        /// </summary>
        public static ResourceToken Date_label
        {
            get
            {
                // The dataset attaches this to the "Date" entry, whose default is a fixed constant
                // date.
                return T("date");
            }
        }

        /// <summary>
        /// Res18_label
        /// </summary>
        public static ResourceToken Resverd_label
        {
            get
            {
                return T("");
            }
        }


		/// <summary>
        /// DeviceSpecificStatus_0_label
        /// </summary>
        public static ResourceToken device_specific_status_0_label
        {
            get
            {
                // Device-specific status keys follow the Device_Specific_Status_N pattern, with N
                // equal to the number in the property name.
                return T("Device_Specific_Status_0");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_1_label
        /// </summary>
        public static ResourceToken device_specific_status_1_label
        {
            get
            {
                // The pattern continues with status 1.
                return T("Device_Specific_Status_1");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_2_label
        /// </summary>
        public static ResourceToken device_specific_status_2_label
        {
            get
            {
                return T("Device_Specific_Status_2");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_3_label
        /// </summary>
        public static ResourceToken device_specific_status_3_label
        {
            get
            {
                return T("Device_Specific_Status_3");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_4_label
        /// </summary>
        public static ResourceToken device_specific_status_4_label
        {
            get
            {
                return T("Device_Specific_Status_4");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_5_label
        /// </summary>
        public static ResourceToken device_specific_status_5_label
        {
            get
            {
                return T("Device_Specific_Status_5");
            }
        }

        /// <summary>
        /// StandardizedStatus_0_label
        /// </summary>
        public static ResourceToken standardized_status_0_label
        {
            get
            {
                // The standardized status keys use spaces rather than underscores, and each is
                // passed to T exactly as written.
                return T("Device Diagnostic Status 0");
            }
        }

        /// <summary>
        /// StandardizedStatus_1_label
        /// </summary>
        public static ResourceToken standardized_status_1_label
        {
            get
            {
                return T("Device Diagnostic Status 1");
            }
        }

        /// <summary>
        /// AnalogChannelSaturated_1_label
        /// </summary>
        public static ResourceToken analog_channel_saturated1_label
        {
            get
            {
                // The saturation label sits between standardized statuses 1 and 2 in the class.
                // The key does not depend on that position.
                return T("analog_output_saturated");
            }
        }

        /// <summary>
        /// StandardizedStatus_2_label
        /// </summary>
        public static ResourceToken standardized_status_2_label
        {
            get
            {
                // This key contains a slash and spaces. It still reaches ResourceTokenUtil as a
                // plain string.
                return T("I/O and Subdevice Status");
            }
        }

        /// <summary>
        /// StandardizedStatus_3_label
        /// </summary>
        public static ResourceToken standardized_status_3_label
        {
            get
            {
                // The standardized status 3 label reads the "WirelessHART Status" key.
                return T("WirelessHART Status");
            }
        }

        /// <summary>
        /// AnalogChannelFixed_1_label
        /// </summary>
        public static ResourceToken analog_channel_fixed1_label
        {
            get
            {
                // The fixed-output label reads the "analog_output_fixed" key, alongside the
                // saturated one.
                return T("analog_output_fixed");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_14_label
        /// </summary>
        public static ResourceToken device_specific_status_14_label
        {
            get
            {
                // The device-specific numbering continues here at 14, and each key still ends with
                // the number in its property name.
                return T("Device_Specific_Status_14");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_15_label
        /// </summary>
        public static ResourceToken device_specific_status_15_label
        {
            get
            {
                return T("Device_Specific_Status_15");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_16_label
        /// </summary>
        public static ResourceToken device_specific_status_16_label
        {
            get
            {
                return T("Device_Specific_Status_16");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_17_label
        /// </summary>
        public static ResourceToken device_specific_status_17_label
        {
            get
            {
                return T("Device_Specific_Status_17");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_18_label
        /// </summary>
        public static ResourceToken device_specific_status_18_label
        {
            get
            {
                return T("Device_Specific_Status_18");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_19_label
        /// </summary>
        public static ResourceToken device_specific_status_19_label
        {
            get
            {
                // The pattern continues with status 19.
                return T("Device_Specific_Status_19");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_20_label
        /// </summary>
        public static ResourceToken device_specific_status_20_label
        {
            get
            {
                return T("Device_Specific_Status_20");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_21_label
        /// </summary>
        public static ResourceToken device_specific_status_21_label
        {
            get
            {
                return T("Device_Specific_Status_21");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_22_label
        /// </summary>
        public static ResourceToken device_specific_status_22_label
        {
            get
            {
                return T("Device_Specific_Status_22");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_23_label
        /// </summary>
        public static ResourceToken device_specific_status_23_label
        {
            get
            {
                return T("Device_Specific_Status_23");
            }
        }

        /// <summary>
        /// DeviceSpecificStatus_24_label
        /// </summary>
        public static ResourceToken device_specific_status_24_label
        {
            get
            {
                // Status 24 is the highest number these labels reach, and it is the last property
                // in the class.
                return T("Device_Specific_Status_24");
            }
        }
    }
}
