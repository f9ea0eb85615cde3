namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {

        internal static string good_224 {
            get {
                return ResourceManager.GetString("good_224", resourceCulture);
            }
        }

        internal static string good_225 {
            get {
                return ResourceManager.GetString("good_225", resourceCulture);
            }
        }

        internal static string good_226 {
            get {
                return ResourceManager.GetString("good_226", resourceCulture);
            }
        }

        internal static string good_227 {
            get {
                return ResourceManager.GetString("good_227", resourceCulture);
            }
        }

        internal static string gram_help {
            get {
                return ResourceManager.GetString("gram_help", resourceCulture);
            }
        }

        internal static string hecto_liter_help {
            get {
                return ResourceManager.GetString("hecto_liter_help", resourceCulture);
            }
        }

        internal static string Hertz_10 {
            get {
                return ResourceManager.GetString("Hertz_10", resourceCulture);
            }
        }

        internal static string Hertz_50 {
            get {
                return ResourceManager.GetString("Hertz_50", resourceCulture);
            }
        }

        internal static string Hertz_60 {
            get {
                return ResourceManager.GetString("Hertz_60", resourceCulture);
            }
        }

        internal static string high {
            get {
                return ResourceManager.GetString("high", resourceCulture);
            }
        }

        internal static string high_line_pressure {
            get {
                return ResourceManager.GetString("high_line_pressure", resourceCulture);
            }
        }

        internal static string hr_help {
            get {
                return ResourceManager.GetString("hr_help", resourceCulture);
            }
        }

        internal static string Hz_help {
            get {
                return ResourceManager.GetString("Hz_help", resourceCulture);
            }
        }

        internal static string ImpGal_day_help {
            get {
                return ResourceManager.GetString("ImpGal_day_help", resourceCulture);
            }
        }

        internal static string ImpGal_hr_help {
            get {
                return ResourceManager.GetString("ImpGal_hr_help", resourceCulture);
            }
        }

        internal static string ImpGal_min_help {
            get {
                return ResourceManager.GetString("ImpGal_min_help", resourceCulture);
            }
        }

        internal static string ImpGal_s_help {
            get {
                return ResourceManager.GetString("ImpGal_s_help", resourceCulture);
            }
        }

        internal static string in_H2O_4_degC {
            get {
                return ResourceManager.GetString("in_H2O_4_degC", resourceCulture);
            }
        }

        internal static string in_H2O_4_degC_help {
            get {
                return ResourceManager.GetString("in_H2O_4_degC_help", resourceCulture);
            }
        }

        internal static string in_help {
            get {
                return ResourceManager.GetString("in_help", resourceCulture);
            }
        }

        internal static string InH2O_help {
            get {
                return ResourceManager.GetString("InH2O_help", resourceCulture);
            }
        }

        internal static string InHg_help {
            get {
                return ResourceManager.GetString("InHg_help", resourceCulture);
            }
        }

        internal static string invalid_measurecompwire_setting {
            get {
                return ResourceManager.GetString("invalid_measurecompwire_setting", resourceCulture);
            }
        }

        internal static string invalid_trim_point_2_setting {
            get {
                return ResourceManager.GetString("invalid_trim_point_2_setting", resourceCulture);
            }
        }

        internal static string jis_10k {
            get {
                return ResourceManager.GetString("jis_10k", resourceCulture);
            }
        }

        internal static string jis_20k {
            get {
                return ResourceManager.GetString("jis_20k", resourceCulture);
            }
        }

        internal static string Kelvin_help {
            get {
                return ResourceManager.GetString("Kelvin_help", resourceCulture);
            }
        }

        internal static string kg_help {
            get {
                return ResourceManager.GetString("kg_help", resourceCulture);
            }
        }

        internal static string kg_hr_help {
            get {
                return ResourceManager.GetString("kg_hr_help", resourceCulture);
            }
        }

        internal static string kg_l_help {
            get {
                return ResourceManager.GetString("kg_l_help", resourceCulture);
            }
        }

        internal static string kg_min_help {
            get {
                return ResourceManager.GetString("kg_min_help", resourceCulture);
            }
        }

        internal static string kg_s_help {
            get {
                return ResourceManager.GetString("kg_s_help", resourceCulture);
            }
        }

        internal static string kg_SqCm_help {
            get {
                return ResourceManager.GetString("kg_SqCm_help", resourceCulture);
            }
        }

        internal static string kPA_help {
            get {
                return ResourceManager.GetString("kPA_help", resourceCulture);
            }
        }

        internal static string l_hr_help {
            get {
                return ResourceManager.GetString("l_hr_help", resourceCulture);
            }
        }

        internal static string l_min_help {
            get {
                return ResourceManager.GetString("l_min_help", resourceCulture);
            }
        }

        internal static string l_s_help {
            get {
                return ResourceManager.GetString("l_s_help", resourceCulture);
            }
        }

        internal static string lb_CuIn_help {
            get {
                return ResourceManager.GetString("lb_CuIn_help", resourceCulture);
            }
        }

        internal static string lb_help {
            get {
                return ResourceManager.GetString("lb_help", resourceCulture);
            }
        }

        internal static string lbl_phys_diagnosis {
            get {
                return ResourceManager.GetString("lbl_phys_diagnosis", resourceCulture);
            }
        }

        internal static string level_50_6 {
            get {
                return ResourceManager.GetString("level_50_6", resourceCulture);
            }
        }

        internal static string limit_alarm_unacknowledged {
            get {
                return ResourceManager.GetString("limit_alarm_unacknowledged", resourceCulture);
            }
        }

        internal static string limit_alarm_unacknowledged_help {
            get {
                return ResourceManager.GetString("limit_alarm_unacknowledged_help", resourceCulture);
            }
        }

        internal static string limit_alarm_value {
            get {
                return ResourceManager.GetString("limit_alarm_value", resourceCulture);
            }
        }

        internal static string limit_hi {
            get {
                return ResourceManager.GetString("limit_hi", resourceCulture);
            }
        }

        internal static string limit_hi_help {
            get {
                return ResourceManager.GetString("limit_hi_help", resourceCulture);
            }
        }

        internal static string limit_hi_hi {
            get {
                return ResourceManager.GetString("limit_hi_hi", resourceCulture);
            }
        }

        internal static string limit_hi_hi_alarm_value_help {
            get {
                return ResourceManager.GetString("limit_hi_hi_alarm_value_help", resourceCulture);
            }
        }

        internal static string limit_hi_hi_help {
            get {
                return ResourceManager.GetString("limit_hi_hi_help", resourceCulture);
            }
        }

        internal static string limit_hi_hi_state_help {
            get {
                return ResourceManager.GetString("limit_hi_hi_state_help", resourceCulture);
            }
        }

        internal static string limit_hi_hi_subcode_help {
            get {
                return ResourceManager.GetString("limit_hi_hi_subcode_help", resourceCulture);
            }
        }

        internal static string limit_hi_state_help {
            get {
                return ResourceManager.GetString("limit_hi_state_help", resourceCulture);
            }
        }

        internal static string limit_hi_subcode_help {
            get {
                return ResourceManager.GetString("limit_hi_subcode_help", resourceCulture);
            }
        }

        internal static string limit_hi_warn_value_help {
            get {
                return ResourceManager.GetString("limit_hi_warn_value_help", resourceCulture);
            }
        }

        internal static string limit_hysteresis {
            get {
                return ResourceManager.GetString("limit_hysteresis", resourceCulture);
            }
        }

        internal static string limit_hysteresis_help {
            get {
                return ResourceManager.GetString("limit_hysteresis_help", resourceCulture);
            }
        }

        internal static string limit_lo {
            get {
                return ResourceManager.GetString("limit_lo", resourceCulture);
            }
        }

        internal static string limit_lo_help {
            get {
                return ResourceManager.GetString("limit_lo_help", resourceCulture);
            }
        }

        internal static string limit_lo_lo {
            get {
                return ResourceManager.GetString("limit_lo_lo", resourceCulture);
            }
        }

        internal static string limit_lo_lo_alarm_value_help {
            get {
                return ResourceManager.GetString("limit_lo_lo_alarm_value_help", resourceCulture);
            }
        }

        internal static string limit_lo_lo_help {
            get {
                return ResourceManager.GetString("limit_lo_lo_help", resourceCulture);
            }
        }

        internal static string limit_lo_lo_state_help {
            get {
                return ResourceManager.GetString("limit_lo_lo_state_help", resourceCulture);
            }
        }

        internal static string limit_lo_lo_subcode_help {
            get {
                return ResourceManager.GetString("limit_lo_lo_subcode_help", resourceCulture);
            }
        }

        internal static string limit_lo_state_help {
            get {
                return ResourceManager.GetString("limit_lo_state_help", resourceCulture);
            }
        }

        internal static string limit_lo_subcode_help {
            get {
                return ResourceManager.GetString("limit_lo_subcode_help", resourceCulture);
            }
        }

        internal static string limit_lo_warn_value_help {
            get {
                return ResourceManager.GetString("limit_lo_warn_value_help", resourceCulture);
            }
        }

        internal static string limit_state {
            get {
                return ResourceManager.GetString("limit_state", resourceCulture);
            }
        }

        internal static string limit_state_HI {
            get {
                return ResourceManager.GetString("limit_state_HI", resourceCulture);
            }
        }

        internal static string limit_state_HI_HI {
            get {
                return ResourceManager.GetString("limit_state_HI_HI", resourceCulture);
            }
        }

        internal static string limit_state_LO {
            get {
                return ResourceManager.GetString("limit_state_LO", resourceCulture);
            }
        }

        internal static string limit_state_LO_LO {
            get {
                return ResourceManager.GetString("limit_state_LO_LO", resourceCulture);
            }
        }

        internal static string limit_state_NO_ALARM {
            get {
                return ResourceManager.GetString("limit_state_NO_ALARM", resourceCulture);
            }
        }

        internal static string limit_state_NO_WARNING {
            get {
                return ResourceManager.GetString("limit_state_NO_WARNING", resourceCulture);
            }
        }

        internal static string limit_state_ST_REV {
            get {
                return ResourceManager.GetString("limit_state_ST_REV", resourceCulture);
            }
        }

        internal static string limit_subcode {
            get {
                return ResourceManager.GetString("limit_subcode", resourceCulture);
            }
        }

        internal static string limit_time_stamp {
            get {
                return ResourceManager.GetString("limit_time_stamp", resourceCulture);
            }
        }

        internal static string limit_time_stamp_help {
            get {
                return ResourceManager.GetString("limit_time_stamp_help", resourceCulture);
            }
        }

        internal static string limit_warn_unacknowledged {
            get {
                return ResourceManager.GetString("limit_warn_unacknowledged", resourceCulture);
            }
        }

        internal static string limit_warn_unacknowledged_help {
            get {
                return ResourceManager.GetString("limit_warn_unacknowledged_help", resourceCulture);
            }
        }

        internal static string limit_warn_value {
            get {
                return ResourceManager.GetString("limit_warn_value", resourceCulture);
            }
        }

        internal static string lin_tab_actual_number {
            get {
                return ResourceManager.GetString("lin_tab_actual_number", resourceCulture);
            }
        }

        internal static string lin_tab_actual_number_help {
            get {
                return ResourceManager.GetString("lin_tab_actual_number_help", resourceCulture);
            }
        }

        internal static string lin_tab_entry {
            get {
                return ResourceManager.GetString("lin_tab_entry", resourceCulture);
            }
        }

        internal static string lin_tab_entry_help {
            get {
                return ResourceManager.GetString("lin_tab_entry_help", resourceCulture);
            }
        }

        internal static string lin_tab_max_number {
            get {
                return ResourceManager.GetString("lin_tab_max_number", resourceCulture);
            }
        }

        internal static string lin_tab_max_number_help {
            get {
                return ResourceManager.GetString("lin_tab_max_number_help", resourceCulture);
            }
        }

        internal static string lin_tab_min_number {
            get {
                return ResourceManager.GetString("lin_tab_min_number", resourceCulture);
            }
        }

        internal static string lin_tab_min_number_help {
            get {
                return ResourceManager.GetString("lin_tab_min_number_help", resourceCulture);
            }
        }

        internal static string lin_tab_op_code {
            get {
                return ResourceManager.GetString("lin_tab_op_code", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_DELETE_VALUE {
            get {
                return ResourceManager.GetString("lin_tab_op_code_DELETE_VALUE", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_END {
            get {
                return ResourceManager.GetString("lin_tab_op_code_END", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_help {
            get {
                return ResourceManager.GetString("lin_tab_op_code_help", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_INSERT_VALUE {
            get {
                return ResourceManager.GetString("lin_tab_op_code_INSERT_VALUE", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_NOT_INIT {
            get {
                return ResourceManager.GetString("lin_tab_op_code_NOT_INIT", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_REPLACE_VALUE {
            get {
                return ResourceManager.GetString("lin_tab_op_code_REPLACE_VALUE", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_START {
            get {
                return ResourceManager.GetString("lin_tab_op_code_START", resourceCulture);
            }
        }

        internal static string lin_tab_op_code_TRANS_ACTIVE {
            get {
                return ResourceManager.GetString("lin_tab_op_code_TRANS_ACTIVE", resourceCulture);
            }
        }

        internal static string lin_tab_status {
            get {
                return ResourceManager.GetString("lin_tab_status", resourceCulture);
            }
        }

        internal static string lin_tab_status_GOOD {
            get {
                return ResourceManager.GetString("lin_tab_status_GOOD", resourceCulture);
            }
        }

        internal static string lin_tab_status_GRADIENT {
            get {
                return ResourceManager.GetString("lin_tab_status_GRADIENT", resourceCulture);
            }
        }

        internal static string lin_tab_status_help {
            get {
                return ResourceManager.GetString("lin_tab_status_help", resourceCulture);
            }
        }

        internal static string lin_tab_status_NOT_ACCEPTED {
            get {
                return ResourceManager.GetString("lin_tab_status_NOT_ACCEPTED", resourceCulture);
            }
        }

        internal static string lin_tab_status_NOT_DEC {
            get {
                return ResourceManager.GetString("lin_tab_status_NOT_DEC", resourceCulture);
            }
        }

        internal static string lin_tab_status_NOT_ENOUGH_VALUES {
            get {
                return ResourceManager.GetString("lin_tab_status_NOT_ENOUGH_VALUES", resourceCulture);
            }
        }

        internal static string lin_tab_status_NOT_INC {
            get {
                return ResourceManager.GetString("lin_tab_status_NOT_INC", resourceCulture);
            }
        }

        internal static string lin_tab_status_NOT_INIT {
            get {
                return ResourceManager.GetString("lin_tab_status_NOT_INIT", resourceCulture);
            }
        }

        internal static string lin_tab_status_TOO_MANY_VALUES {
            get {
                return ResourceManager.GetString("lin_tab_status_TOO_MANY_VALUES", resourceCulture);
            }
        }

        internal static string lin_tab_x_value {
            get {
                return ResourceManager.GetString("lin_tab_x_value", resourceCulture);
            }
        }

        internal static string lin_tab_x_value_help {
            get {
                return ResourceManager.GetString("lin_tab_x_value_help", resourceCulture);
            }
        }

        internal static string lin_tab_y_value {
            get {
                return ResourceManager.GetString("lin_tab_y_value", resourceCulture);
            }
        }

        internal static string lin_tab_y_value_help {
            get {
                return ResourceManager.GetString("lin_tab_y_value_help", resourceCulture);
            }
        }

        internal static string lin_type_CYLINDRIC_LYING_CONTAINER {
            get {
                return ResourceManager.GetString("lin_type_CYLINDRIC_LYING_CONTAINER", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_25 {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_25", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_25_INVERSE {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_25_INVERSE", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_33 {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_33", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_33_INVERSE {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_33_INVERSE", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_50 {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_50", resourceCulture);
            }
        }

        internal static string lin_type_PERC_1_50_INVERSE {
            get {
                return ResourceManager.GetString("lin_type_PERC_1_50_INVERSE", resourceCulture);
            }
        }

        internal static string lin_type_SPHERICAL_CONTAINER {
            get {
                return ResourceManager.GetString("lin_type_SPHERICAL_CONTAINER", resourceCulture);
            }
        }

        internal static string lin_type_SQ_ROOT_TABLE {
            get {
                return ResourceManager.GetString("lin_type_SQ_ROOT_TABLE", resourceCulture);
            }
        }

        internal static string lin_type_SQUARE_ROOT {
            get {
                return ResourceManager.GetString("lin_type_SQUARE_ROOT", resourceCulture);
            }
        }

        internal static string lin_type_TABLE {
            get {
                return ResourceManager.GetString("lin_type_TABLE", resourceCulture);
            }
        }

        internal static string liquid_level {
            get {
                return ResourceManager.GetString("liquid_level", resourceCulture);
            }
        }

        internal static string locked {
            get {
                return ResourceManager.GetString("locked", resourceCulture);
            }
        }

        internal static string low {
            get {
                return ResourceManager.GetString("low", resourceCulture);
            }
        }

        internal static string lower_trim_point {
            get {
                return ResourceManager.GetString("lower_trim_point", resourceCulture);
            }
        }

        internal static string lower_trim_point_finished {
            get {
                return ResourceManager.GetString("lower_trim_point_finished", resourceCulture);
            }
        }

        internal static string LTon_help {
            get {
                return ResourceManager.GetString("LTon_help", resourceCulture);
            }
        }

        internal static string mA_help {
            get {
                return ResourceManager.GetString("mA_help", resourceCulture);
            }
        }

        internal static string mbar_help {
            get {
                return ResourceManager.GetString("mbar_help", resourceCulture);
            }
        }

        internal static string MC_100MV {
            get {
                return ResourceManager.GetString("MC_100MV", resourceCulture);
            }
        }

        internal static string MC_2000Ohm {
            get {
                return ResourceManager.GetString("MC_2000Ohm", resourceCulture);
            }
        }

        internal static string MC_2000R {
            get {
                return ResourceManager.GetString("MC_2000R", resourceCulture);
            }
        }

        internal static string MC_4000Ohm {
            get {
                return ResourceManager.GetString("MC_4000Ohm", resourceCulture);
            }
        }

        internal static string MC_4000R {
            get {
                return ResourceManager.GetString("MC_4000R", resourceCulture);
            }
        }

        internal static string MC_500Ohm {
            get {
                return ResourceManager.GetString("MC_500Ohm", resourceCulture);
            }
        }

        internal static string MC_500R {
            get {
                return ResourceManager.GetString("MC_500R", resourceCulture);
            }
        }

        internal static string MC_AI_1_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_1_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_2_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_2_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_3_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_3_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_4_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_4_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_5_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_5_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_6_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_6_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_7_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_7_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_8_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_8_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AI_tag_desc {
            get {
                return ResourceManager.GetString("MC_AI_tag_desc", resourceCulture);
            }
        }

        internal static string MC_alarm_sum {
            get {
                return ResourceManager.GetString("MC_alarm_sum", resourceCulture);
            }
        }

        internal static string MC_AO_1_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_1_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_2_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_2_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_3_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_3_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_4_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_4_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_5_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_5_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_6_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_6_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_7_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_7_tag_desc", resourceCulture);
            }
        }

        internal static string MC_AO_8_tag_desc {
            get {
                return ResourceManager.GetString("MC_AO_8_tag_desc", resourceCulture);
            }
        }

        internal static string MC_Batch_Info {
            get {
                return ResourceManager.GetString("MC_Batch_Info", resourceCulture);
            }
        }

        internal static string MC_Block_Mode {
            get {
                return ResourceManager.GetString("MC_Block_Mode", resourceCulture);
            }
        }

        internal static string MC_block_tag {
            get {
                return ResourceManager.GetString("MC_block_tag", resourceCulture);
            }
        }

        internal static string MC_cal {
            get {
                return ResourceManager.GetString("MC_cal", resourceCulture);
            }
        }

        internal static string MC_cal_hi_point {
            get {
                return ResourceManager.GetString("MC_cal_hi_point", resourceCulture);
            }
        }

        internal static string MC_cal_lo_point {
            get {
                return ResourceManager.GetString("MC_cal_lo_point", resourceCulture);
            }
        }

        internal static string MC_cal_para {
            get {
                return ResourceManager.GetString("MC_cal_para", resourceCulture);
            }
        }

        internal static string MC_cal_pressure {
            get {
                return ResourceManager.GetString("MC_cal_pressure", resourceCulture);
            }
        }

        internal static string MC_cal_trd1 {
            get {
                return ResourceManager.GetString("MC_cal_trd1", resourceCulture);
            }
        }

        internal static string MC_cal_trd2 {
            get {
                return ResourceManager.GetString("MC_cal_trd2", resourceCulture);
            }
        }

        internal static string MC_cal_trd3 {
            get {
                return ResourceManager.GetString("MC_cal_trd3", resourceCulture);
            }
        }

        internal static string MC_cal_trd4 {
            get {
                return ResourceManager.GetString("MC_cal_trd4", resourceCulture);
            }
        }

        internal static string MC_cal_trd5 {
            get {
                return ResourceManager.GetString("MC_cal_trd5", resourceCulture);
            }
        }

        internal static string MC_cal_trd6 {
            get {
                return ResourceManager.GetString("MC_cal_trd6", resourceCulture);
            }
        }

        internal static string MC_cal_trd7 {
            get {
                return ResourceManager.GetString("MC_cal_trd7", resourceCulture);
            }
        }

        internal static string MC_cal_trd8 {
            get {
                return ResourceManager.GetString("MC_cal_trd8", resourceCulture);
            }
        }

        internal static string MC_channel {
            get {
                return ResourceManager.GetString("MC_channel", resourceCulture);
            }
        }

        internal static string MC_channel_1 {
            get {
                return ResourceManager.GetString("MC_channel_1", resourceCulture);
            }
        }

        internal static string MC_channel_2 {
            get {
                return ResourceManager.GetString("MC_channel_2", resourceCulture);
            }
        }

        internal static string MC_Comm_Err {
            get {
                return ResourceManager.GetString("MC_Comm_Err", resourceCulture);
            }
        }

        internal static string MC_Config_Block_Mode {
            get {
                return ResourceManager.GetString("MC_Config_Block_Mode", resourceCulture);
            }
        }

        internal static string MC_Define_Batch_Info {
            get {
                return ResourceManager.GetString("MC_Define_Batch_Info", resourceCulture);
            }
        }

        internal static string MC_DI_1_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_1_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_2_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_2_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_3_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_3_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_4_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_4_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_5_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_5_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_6_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_6_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_7_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_7_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DI_8_tag_desc {
            get {
                return ResourceManager.GetString("MC_DI_8_tag_desc", resourceCulture);
            }
        }

        internal static string MC_dia_EXTENSION_AVAILABLE {
            get {
                return ResourceManager.GetString("MC_dia_EXTENSION_AVAILABLE", resourceCulture);
            }
        }

        internal static string MC_dia_FUNCTION_CHECK {
            get {
                return ResourceManager.GetString("MC_dia_FUNCTION_CHECK", resourceCulture);
            }
        }

        internal static string MC_dia_FUNCTION_CHECK_help {
            get {
                return ResourceManager.GetString("MC_dia_FUNCTION_CHECK_help", resourceCulture);
            }
        }

        internal static string MC_dia_IDENT_NUMBER_VIOLATION {
            get {
                return ResourceManager.GetString("MC_dia_IDENT_NUMBER_VIOLATION", resourceCulture);
            }
        }

        internal static string MC_dia_IDENT_NUMBER_VIOLATION_help {
            get {
                return ResourceManager.GetString("MC_dia_IDENT_NUMBER_VIOLATION_help", resourceCulture);
            }
        }

        internal static string MC_dia_INV_PRO_COND {
            get {
                return ResourceManager.GetString("MC_dia_INV_PRO_COND", resourceCulture);
            }
        }

        internal static string MC_dia_INV_PRO_COND_help {
            get {
                return ResourceManager.GetString("MC_dia_INV_PRO_COND_help", resourceCulture);
            }
        }

        internal static string MC_dia_MAINTENANCE_ALARM {
            get {
                return ResourceManager.GetString("MC_dia_MAINTENANCE_ALARM", resourceCulture);
            }
        }

        internal static string MC_dia_MAINTENANCE_ALARM_help {
            get {
                return ResourceManager.GetString("MC_dia_MAINTENANCE_ALARM_help", resourceCulture);
            }
        }

        internal static string MC_dia_MAINTENANCE_DEMANDED {
            get {
                return ResourceManager.GetString("MC_dia_MAINTENANCE_DEMANDED", resourceCulture);
            }
        }

        internal static string MC_dia_MAINTENANCE_DEMANDED_help {
            get {
                return ResourceManager.GetString("MC_dia_MAINTENANCE_DEMANDED_help", resourceCulture);
            }
        }

        internal static string MC_Diagnosis_extension {
            get {
                return ResourceManager.GetString("MC_Diagnosis_extension", resourceCulture);
            }
        }

        internal static string MC_digital_units_help {
            get {
                return ResourceManager.GetString("MC_digital_units_help", resourceCulture);
            }
        }

        internal static string MC_disabled {
            get {
                return ResourceManager.GetString("MC_disabled", resourceCulture);
            }
        }

        internal static string MC_DO_1_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_1_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_2_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_2_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_3_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_3_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_4_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_4_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_5_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_5_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_6_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_6_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_7_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_7_tag_desc", resourceCulture);
            }
        }

        internal static string MC_DO_8_tag_desc {
            get {
                return ResourceManager.GetString("MC_DO_8_tag_desc", resourceCulture);
            }
        }

        internal static string MC_enabled {
            get {
                return ResourceManager.GetString("MC_enabled", resourceCulture);
            }
        }

        internal static string MC_external_rj_fixd_value {
            get {
                return ResourceManager.GetString("MC_external_rj_fixd_value", resourceCulture);
            }
        }

        internal static string MC_factory_reset_LoadUserDefault {
            get {
                return ResourceManager.GetString("MC_factory_reset_LoadUserDefault", resourceCulture);
            }
        }

        internal static string MC_factory_reset_SaveAsUserDefault {
            get {
                return ResourceManager.GetString("MC_factory_reset_SaveAsUserDefault", resourceCulture);
            }
        }

        internal static string MC_func_AI_1 {
            get {
                return ResourceManager.GetString("MC_func_AI_1", resourceCulture);
            }
        }

        internal static string MC_func_AI_1_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_1_tag_desc", resourceCulture);
            }
        }

        internal static string MC_func_AI_2 {
            get {
                return ResourceManager.GetString("MC_func_AI_2", resourceCulture);
            }
        }

        internal static string MC_func_AI_2_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_2_tag_desc", resourceCulture);
            }
        }

        internal static string MC_func_AI_3 {
            get {
                return ResourceManager.GetString("MC_func_AI_3", resourceCulture);
            }
        }

        internal static string MC_func_AI_3_tag_desc {
            get {
                return ResourceManager.GetString("MC_func_AI_3_tag_desc", resourceCulture);
            }
        }
    }
}
