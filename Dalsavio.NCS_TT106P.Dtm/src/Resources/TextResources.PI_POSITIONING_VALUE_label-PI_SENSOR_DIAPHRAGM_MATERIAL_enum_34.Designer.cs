namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Value LABEL.
        /// </summary>
        internal static string PI_POSITIONING_VALUE_label {
            get {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POSITIONING VALUE.
        /// </summary>
        internal static string PI_POSITIONING_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status LABEL.
        /// </summary>
        internal static string PI_POSITIONING_VALUE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_POSITIONING_VALUE_Value_help {
            get {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value LABEL.
        /// </summary>
        internal static string PI_POSITIONING_VALUE_Value_label {
            get {
                return ResourceManager.GetString("PI_POSITIONING_VALUE_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POST READ ENTRY.
        /// </summary>
        internal static string PI_POST_READ_ENTRY_page_label {
            get {
                return ResourceManager.GetString("PI_POST_READ_ENTRY_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRESET TOT.
        /// </summary>
        internal static string PI_PRESET_TOT_page_label {
            get {
                return ResourceManager.GetString("PI_PRESET_TOT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMARY VALUE.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV Status LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Status LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_Status_Limit_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_Status_Quality_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_Status_Quality_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV TYPE.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to % (Percent).
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_enum_1010_help {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_enum_1010_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to milliamperes.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_enum_1018_help {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_enum_1018_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scaled counter.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_enum_1342_help {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_enum_1342_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_help {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV UNIT LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV UNIT.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POST UNIT LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_UNIT_post_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_UNIT_post_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value LABEL.
        /// </summary>
        internal static string PI_PRIMARY_VALUE_Value_label {
            get {
                return ResourceManager.GetString("PI_PRIMARY_VALUE_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PROCESS CONNECTION MATERIAL.
        /// </summary>
        internal static string PI_PROCESS_CONNECTION_MATERIAL_page_label {
            get {
                return ResourceManager.GetString("PI_PROCESS_CONNECTION_MATERIAL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PROCESS CONNECTION TYPE.
        /// </summary>
        internal static string PI_PROCESS_CONNECTION_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_PROCESS_CONNECTION_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV D.
        /// </summary>
        internal static string PI_PV_D_page_label {
            get {
                return ResourceManager.GetString("PI_PV_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FILTER TIME.
        /// </summary>
        internal static string PI_PV_FTIME_page_label {
            get {
                return ResourceManager.GetString("PI_PV_FTIME_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV LABEL.
        /// </summary>
        internal static string PI_PV_label {
            get {
                return ResourceManager.GetString("PI_PV_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status LABEL.
        /// </summary>
        internal static string PI_PV_Measurement_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_PV_Measurement_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV.
        /// </summary>
        internal static string PI_PV_page_label {
            get {
                return ResourceManager.GetString("PI_PV_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PV_PV_Time_help {
            get {
                return ResourceManager.GetString("PI_PV_PV_Time_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Value LABEL.
        /// </summary>
        internal static string PI_PV_PV_Time_label {
            get {
                return ResourceManager.GetString("PI_PV_PV_Time_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PV_SCALE_Lower_Value_help {
            get {
                return ResourceManager.GetString("PI_PV_SCALE_Lower_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Value LABEL.
        /// </summary>
        internal static string PI_PV_SCALE_Lower_Value_label {
            get {
                return ResourceManager.GetString("PI_PV_SCALE_Lower_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV SCALE.
        /// </summary>
        internal static string PI_PV_SCALE_page_label {
            get {
                return ResourceManager.GetString("PI_PV_SCALE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PV_SCALE_Upper_Value_help {
            get {
                return ResourceManager.GetString("PI_PV_SCALE_Upper_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Value LABEL.
        /// </summary>
        internal static string PI_PV_SCALE_Upper_Value_label {
            get {
                return ResourceManager.GetString("PI_PV_SCALE_Upper_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PV_UNIT_help {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit LABEL.
        /// </summary>
        internal static string PI_PV_UNIT_label {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV UNIT.
        /// </summary>
        internal static string PI_PV_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_PV_UNIT_TEXT_help {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_TEXT_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Text LABEL.
        /// </summary>
        internal static string PI_PV_UNIT_TEXT_label {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_TEXT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV UNIT TEXT.
        ///.
        /// </summary>
        internal static string PI_PV_UNIT_TEXT_page_label {
            get {
                return ResourceManager.GetString("PI_PV_UNIT_TEXT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RANGE 1.
        /// </summary>
        internal static string PI_RANGE_1_page_label {
            get {
                return ResourceManager.GetString("PI_RANGE_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_RATED_TRAVEL_help {
            get {
                return ResourceManager.GetString("PI_RATED_TRAVEL_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Travel LABEL.
        /// </summary>
        internal static string PI_RATED_TRAVEL_label {
            get {
                return ResourceManager.GetString("PI_RATED_TRAVEL_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RATED TRAVEL.
        ///.
        /// </summary>
        internal static string PI_RATED_TRAVEL_page_label {
            get {
                return ResourceManager.GetString("PI_RATED_TRAVEL_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS IN D.
        /// </summary>
        internal static string PI_RCAS_IN_D_page_label {
            get {
                return ResourceManager.GetString("PI_RCAS_IN_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS IN.
        /// </summary>
        internal static string PI_RCAS_IN_page_label {
            get {
                return ResourceManager.GetString("PI_RCAS_IN_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_RCAS_IN_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_RCAS_IN_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_RCAS_IN_Value_help {
            get {
                return ResourceManager.GetString("PI_RCAS_IN_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS IN LABEL.
        /// </summary>
        internal static string PI_RCAS_IN_Value_label {
            get {
                return ResourceManager.GetString("PI_RCAS_IN_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS OUT D.
        /// </summary>
        internal static string PI_RCAS_OUT_D_page_label {
            get {
                return ResourceManager.GetString("PI_RCAS_OUT_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS OUT.
        /// </summary>
        internal static string PI_RCAS_OUT_page_label {
            get {
                return ResourceManager.GetString("PI_RCAS_OUT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_RCAS_OUT_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_RCAS_OUT_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_RCAS_OUT_Value_help {
            get {
                return ResourceManager.GetString("PI_RCAS_OUT_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RCAS OUT LABEL.
        /// </summary>
        internal static string PI_RCAS_OUT_Value_label {
            get {
                return ResourceManager.GetString("PI_RCAS_OUT_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to READBACK D.
        /// </summary>
        internal static string PI_READBACK_D_page_label {
            get {
                return ResourceManager.GetString("PI_READBACK_D_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to READBACK.
        /// </summary>
        internal static string PI_READBACK_page_label {
            get {
                return ResourceManager.GetString("PI_READBACK_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_READBACK_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_READBACK_Status_Quality_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Totalizer.
        /// </summary>
        internal static string PI_reset {
            get {
                return ResourceManager.GetString("PI_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESET.
        /// </summary>
        internal static string PI_RESET_page_label {
            get {
                return ResourceManager.GetString("PI_RESET_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Totalizer.
        /// </summary>
        internal static string PI_reset_totalizer {
            get {
                return ResourceManager.GetString("PI_reset_totalizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource busy.
        /// </summary>
        internal static string PI_resource_busy {
            get {
                return ResourceManager.GetString("PI_resource_busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource unavailable.
        /// </summary>
        internal static string PI_resource_unavailable {
            get {
                return ResourceManager.GetString("PI_resource_unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unspecific device error.
        /// </summary>
        internal static string PI_resource_unspecific_error {
            get {
                return ResourceManager.GetString("PI_resource_unspecific_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RJ TEMP.
        /// </summary>
        internal static string PI_RJ_TEMP_page_label {
            get {
                return ResourceManager.GetString("PI_RJ_TEMP_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RJ TYPE.
        /// </summary>
        internal static string PI_RJ_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_RJ_TYPE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAMPLING FREQ.
        /// </summary>
        internal static string PI_SAMPLING_FREQ_page_label {
            get {
                return ResourceManager.GetString("PI_SAMPLING_FREQ_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNITS.
        /// </summary>
        internal static string PI_SAMPLING_FREQ_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_SAMPLING_FREQ_UNITS_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_SAMPLING_RATE_help {
            get {
                return ResourceManager.GetString("PI_SAMPLING_RATE_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate LABEL.
        /// </summary>
        internal static string PI_SAMPLING_RATE_label {
            get {
                return ResourceManager.GetString("PI_SAMPLING_RATE_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAMPLING RATE.
        /// </summary>
        internal static string PI_SAMPLING_RATE_page_label {
            get {
                return ResourceManager.GetString("PI_SAMPLING_RATE_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_SAMPLING_RATE_to_ASCII_help {
            get {
                return ResourceManager.GetString("PI_SAMPLING_RATE_to_ASCII_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Samples LABEL.
        /// </summary>
        internal static string PI_SAMPLING_RATE_to_ASCII_label {
            get {
                return ResourceManager.GetString("PI_SAMPLING_RATE_to_ASCII_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCALE IN.
        /// </summary>
        internal static string PI_SCALE_IN_page_label {
            get {
                return ResourceManager.GetString("PI_SCALE_IN_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCALE OUT.
        /// </summary>
        internal static string PI_SCALE_OUT_page_label {
            get {
                return ResourceManager.GetString("PI_SCALE_OUT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV1 LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SECONDARY VALUE 1.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_page_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV1 Status LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV1 Unit LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_UNIT_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_UNIT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV1 UNIT.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_UNIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_Value_help {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV1 Value LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_1_Value_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_1_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV2 LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SECONDARY VALUE 2.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_page_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV2 Status LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_Status_Condensed_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV2 Unit LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_UNIT_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_UNIT_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV2 UNIT.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_UNIT_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_Value_help {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_Value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PV2 Value LABEL.
        /// </summary>
        internal static string PI_SECONDARY_VALUE_2_Value_label {
            get {
                return ResourceManager.GetString("PI_SECONDARY_VALUE_2_Value_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HELP TEXT.
        /// </summary>
        internal static string PI_SELF_CALIB_CMD_help {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_CMD_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero Trim LABEL.
        /// </summary>
        internal static string PI_SELF_CALIB_CMD_label {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_CMD_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELF CALIB CMD.
        /// </summary>
        internal static string PI_SELF_CALIB_CMD_page_label {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_CMD_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to O.K.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_0 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NO RECORD.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_11 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATA RULE ERR.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_2 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MANUAL CAL REQ.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_20 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IS EXECUTING.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_254 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESERVE.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_255 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT SUPPORT.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_30 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNKNOWN ERR.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_enum_4 {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_enum_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZERO TRIM RESULT.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_help {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status LABEL.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_label {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELF CALIB STATUS.
        /// </summary>
        internal static string PI_SELF_CALIB_STATUS_page_label {
            get {
                return ResourceManager.GetString("PI_SELF_CALIB_STATUS_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSOR CONNECTION.
        /// </summary>
        internal static string PI_SENSOR_CONNECTION_page_label {
            get {
                return ResourceManager.GetString("PI_SENSOR_CONNECTION_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No code..
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_0 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 316L SST.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_1 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G0 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_1_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_1_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC31.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_10 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC32.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_11 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 diaphragm material is Nickel alloy 201 (UNS N02201).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_11_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_11_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G9.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_12 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G10.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_13 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CA.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_14 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hastelloy C-276.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_15 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 diaphragm material is Hastelloy C-276 (UNS N10276).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_15_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_15_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC11.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_16 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC12.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_17 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CB.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_18 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hastelloy C-276.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_19 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 diaphragm material is Hastelloy C-276 (UNS N10276).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_19_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_19_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 316L SST.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_2 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G6 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_2_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_2_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC21.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_20 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC22.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_21 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G9.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_22 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G10.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_23 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G6.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_234 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G6 diaphragm material.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_234_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_234_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_235 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 diaphragm material is Nickel 201 (UNS N02201).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_235_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_235_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_236 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 diaphragm material is Hastelloy C-276 (UNS N10276).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_236_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_236_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G0.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_237 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G51 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_237_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_237_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G51.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_239 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G51 diaphragm material is Hastelloy C-276 (UNS N10276).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_239_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_239_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC31.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_24 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC32.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_25 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G68.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_25_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_25_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC11.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_26 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G61.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_27 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G61 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_27_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_27_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G91.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_28 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G91 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_28_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_28_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hastelloy C-276.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_3 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G8 and G9 diaphragm material is Hastelloy C-276 (UNS N10276).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_3_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_3_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G60.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_30 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G60 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_30_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_30_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G90.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_31 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G90 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_31_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_31_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G50.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_32 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G50 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_32_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_32_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G80.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_33 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G80 diaphragm material is AISI 316L stainless steel (UNS N088016).
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_33_help {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_33_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GF.
        /// </summary>
        internal static string PI_SENSOR_DIAPHRAGM_MATERIAL_enum_34 {
            get {
                return ResourceManager.GetString("PI_SENSOR_DIAPHRAGM_MATERIAL_enum_34", resourceCulture);
            }
        }
    }
}
