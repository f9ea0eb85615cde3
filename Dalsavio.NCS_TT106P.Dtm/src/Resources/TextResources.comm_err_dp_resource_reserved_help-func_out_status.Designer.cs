namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string comm_err_dp_resource_reserved_help {
            get {
                return ResourceManager.GetString("comm_err_dp_resource_reserved_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_resource_unavailable {
            get {
                return ResourceManager.GetString("comm_err_dp_resource_unavailable", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_resource_unavailable_help {
            get {
                return ResourceManager.GetString("comm_err_dp_resource_unavailable_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_state_conflict {
            get {
                return ResourceManager.GetString("comm_err_dp_state_conflict", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_state_conflict_help {
            get {
                return ResourceManager.GetString("comm_err_dp_state_conflict_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_type_conflict {
            get {
                return ResourceManager.GetString("comm_err_dp_type_conflict", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_type_conflict_help {
            get {
                return ResourceManager.GetString("comm_err_dp_type_conflict_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_user_specific {
            get {
                return ResourceManager.GetString("comm_err_dp_user_specific", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_user_specific_help {
            get {
                return ResourceManager.GetString("comm_err_dp_user_specific_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_version_conflict {
            get {
                return ResourceManager.GetString("comm_err_dp_version_conflict", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_version_conflict_help {
            get {
                return ResourceManager.GetString("comm_err_dp_version_conflict_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_constrain_conflict {
            get {
                return ResourceManager.GetString("comm_err_dp_write_constrain_conflict", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_constrain_conflict_help {
            get {
                return ResourceManager.GetString("comm_err_dp_write_constrain_conflict_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_error {
            get {
                return ResourceManager.GetString("comm_err_dp_write_error", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_error_help {
            get {
                return ResourceManager.GetString("comm_err_dp_write_error_help", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_length_error {
            get {
                return ResourceManager.GetString("comm_err_dp_write_length_error", resourceCulture);
            }
        }
        
        internal static string comm_err_dp_write_length_error_help {
            get {
                return ResourceManager.GetString("comm_err_dp_write_length_error_help", resourceCulture);
            }
        }
        
        internal static string comm_ignore_all_errors {
            get {
                return ResourceManager.GetString("comm_ignore_all_errors", resourceCulture);
            }
        }
        
        internal static string comm_ignore_all_errors_help {
            get {
                return ResourceManager.GetString("comm_ignore_all_errors_help", resourceCulture);
            }
        }
        
        internal static string comm_show_ignored_errors {
            get {
                return ResourceManager.GetString("comm_show_ignored_errors", resourceCulture);
            }
        }
        
        internal static string comm_show_ignored_errors_help {
            get {
                return ResourceManager.GetString("comm_show_ignored_errors_help", resourceCulture);
            }
        }
        
        internal static string comm_show_ignored_errors_NOT_SHOW {
            get {
                return ResourceManager.GetString("comm_show_ignored_errors_NOT_SHOW", resourceCulture);
            }
        }
        
        internal static string comm_show_ignored_errors_SHOW {
            get {
                return ResourceManager.GetString("comm_show_ignored_errors_SHOW", resourceCulture);
            }
        }
        
        internal static string CuFt_day_help {
            get {
                return ResourceManager.GetString("CuFt_day_help", resourceCulture);
            }
        }
        
        internal static string CuFt_help {
            get {
                return ResourceManager.GetString("CuFt_help", resourceCulture);
            }
        }
        
        internal static string CuFt_hr_help {
            get {
                return ResourceManager.GetString("CuFt_hr_help", resourceCulture);
            }
        }
        
        internal static string CuFt_lb_help {
            get {
                return ResourceManager.GetString("CuFt_lb_help", resourceCulture);
            }
        }
        
        internal static string CuFt_min_help {
            get {
                return ResourceManager.GetString("CuFt_min_help", resourceCulture);
            }
        }
        
        internal static string CuFt_s_help {
            get {
                return ResourceManager.GetString("CuFt_s_help", resourceCulture);
            }
        }
        
        internal static string CuIn_help {
            get {
                return ResourceManager.GetString("CuIn_help", resourceCulture);
            }
        }
        
        internal static string CuMtr_day_help {
            get {
                return ResourceManager.GetString("CuMtr_day_help", resourceCulture);
            }
        }
        
        internal static string CuMtr_hr_help {
            get {
                return ResourceManager.GetString("CuMtr_hr_help", resourceCulture);
            }
        }
        
        internal static string CuMtr_min_help {
            get {
                return ResourceManager.GetString("CuMtr_min_help", resourceCulture);
            }
        }
        
        internal static string CuMtr_s_help {
            get {
                return ResourceManager.GetString("CuMtr_s_help", resourceCulture);
            }
        }
        
        internal static string current_state_alarm_sum {
            get {
                return ResourceManager.GetString("current_state_alarm_sum", resourceCulture);
            }
        }
        
        internal static string current_state_alarm_sum_help {
            get {
                return ResourceManager.GetString("current_state_alarm_sum_help", resourceCulture);
            }
        }
        
        internal static string day_help {
            get {
                return ResourceManager.GetString("day_help", resourceCulture);
            }
        }
        
        internal static string decimal_point {
            get {
                return ResourceManager.GetString("decimal_point", resourceCulture);
            }
        }
        
        internal static string decimal_point_help {
            get {
                return ResourceManager.GetString("decimal_point_help", resourceCulture);
            }
        }
        
        internal static string degC_help {
            get {
                return ResourceManager.GetString("degC_help", resourceCulture);
            }
        }
        
        internal static string degF_help {
            get {
                return ResourceManager.GetString("degF_help", resourceCulture);
            }
        }
        
        internal static string degR_help {
            get {
                return ResourceManager.GetString("degR_help", resourceCulture);
            }
        }
        
        internal static string dia_CHARACT {
            get {
                return ResourceManager.GetString("dia_CHARACT", resourceCulture);
            }
        }
        
        internal static string dia_CHARACT_help {
            get {
                return ResourceManager.GetString("dia_CHARACT_help", resourceCulture);
            }
        }
        
        internal static string dia_COLDSTART {
            get {
                return ResourceManager.GetString("dia_COLDSTART", resourceCulture);
            }
        }
        
        internal static string dia_COLDSTART_help {
            get {
                return ResourceManager.GetString("dia_COLDSTART_help", resourceCulture);
            }
        }
        
        internal static string dia_CONF_INVAL {
            get {
                return ResourceManager.GetString("dia_CONF_INVAL", resourceCulture);
            }
        }
        
        internal static string dia_CONF_INVAL_help {
            get {
                return ResourceManager.GetString("dia_CONF_INVAL_help", resourceCulture);
            }
        }
        
        internal static string dia_EXT_AVAILABLE {
            get {
                return ResourceManager.GetString("dia_EXT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string dia_EXTENSION_AVAILABLE {
            get {
                return ResourceManager.GetString("dia_EXTENSION_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string dia_EXTENSION_AVAILABLE_help {
            get {
                return ResourceManager.GetString("dia_EXTENSION_AVAILABLE_help", resourceCulture);
            }
        }
        
        internal static string dia_HW_ELECTR {
            get {
                return ResourceManager.GetString("dia_HW_ELECTR", resourceCulture);
            }
        }
        
        internal static string dia_HW_ELECTR_help {
            get {
                return ResourceManager.GetString("dia_HW_ELECTR_help", resourceCulture);
            }
        }
        
        internal static string dia_HW_MECH {
            get {
                return ResourceManager.GetString("dia_HW_MECH", resourceCulture);
            }
        }
        
        internal static string dia_HW_MECH_help {
            get {
                return ResourceManager.GetString("dia_HW_MECH_help", resourceCulture);
            }
        }
        
        internal static string dia_IDENT_VIOL {
            get {
                return ResourceManager.GetString("dia_IDENT_VIOL", resourceCulture);
            }
        }
        
        internal static string dia_IDENT_VIOL_help {
            get {
                return ResourceManager.GetString("dia_IDENT_VIOL_help", resourceCulture);
            }
        }
        
        internal static string dia_INIT_ERR {
            get {
                return ResourceManager.GetString("dia_INIT_ERR", resourceCulture);
            }
        }
        
        internal static string dia_INIT_ERR_help {
            get {
                return ResourceManager.GetString("dia_INIT_ERR_help", resourceCulture);
            }
        }
        
        internal static string dia_MAINT_ALARM {
            get {
                return ResourceManager.GetString("dia_MAINT_ALARM", resourceCulture);
            }
        }
        
        internal static string dia_MAINT_DEMANDED {
            get {
                return ResourceManager.GetString("dia_MAINT_DEMANDED", resourceCulture);
            }
        }
        
        internal static string dia_MAINT_FUNC_CHECK {
            get {
                return ResourceManager.GetString("dia_MAINT_FUNC_CHECK", resourceCulture);
            }
        }
        
        internal static string dia_MAINT_INVAL_PROC {
            get {
                return ResourceManager.GetString("dia_MAINT_INVAL_PROC", resourceCulture);
            }
        }
        
        internal static string dia_MAINTENANCE {
            get {
                return ResourceManager.GetString("dia_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string dia_MAINTENANCE_help {
            get {
                return ResourceManager.GetString("dia_MAINTENANCE_help", resourceCulture);
            }
        }
        
        internal static string dia_MEASUREMENT {
            get {
                return ResourceManager.GetString("dia_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string dia_MEASUREMENT_help {
            get {
                return ResourceManager.GetString("dia_MEASUREMENT_help", resourceCulture);
            }
        }
        
        internal static string dia_MEM_CHKSUM {
            get {
                return ResourceManager.GetString("dia_MEM_CHKSUM", resourceCulture);
            }
        }
        
        internal static string dia_MEM_CHKSUM_help {
            get {
                return ResourceManager.GetString("dia_MEM_CHKSUM_help", resourceCulture);
            }
        }
        
        internal static string dia_NOT_INIT {
            get {
                return ResourceManager.GetString("dia_NOT_INIT", resourceCulture);
            }
        }
        
        internal static string dia_NOT_INIT_help {
            get {
                return ResourceManager.GetString("dia_NOT_INIT_help", resourceCulture);
            }
        }
        
        internal static string dia_OK {
            get {
                return ResourceManager.GetString("dia_OK", resourceCulture);
            }
        }
        
        internal static string dia_OK_help {
            get {
                return ResourceManager.GetString("dia_OK_help", resourceCulture);
            }
        }
        
        internal static string dia_SUPPLY {
            get {
                return ResourceManager.GetString("dia_SUPPLY", resourceCulture);
            }
        }
        
        internal static string dia_SUPPLY_help {
            get {
                return ResourceManager.GetString("dia_SUPPLY_help", resourceCulture);
            }
        }
        
        internal static string dia_TEMP_ELECTR {
            get {
                return ResourceManager.GetString("dia_TEMP_ELECTR", resourceCulture);
            }
        }
        
        internal static string dia_TEMP_ELECTR_help {
            get {
                return ResourceManager.GetString("dia_TEMP_ELECTR_help", resourceCulture);
            }
        }
        
        internal static string dia_TEMP_MOTOR {
            get {
                return ResourceManager.GetString("dia_TEMP_MOTOR", resourceCulture);
            }
        }
        
        internal static string dia_TEMP_MOTOR_help {
            get {
                return ResourceManager.GetString("dia_TEMP_MOTOR_help", resourceCulture);
            }
        }
        
        internal static string dia_WARMSTART {
            get {
                return ResourceManager.GetString("dia_WARMSTART", resourceCulture);
            }
        }
        
        internal static string dia_WARMSTART_help {
            get {
                return ResourceManager.GetString("dia_WARMSTART_help", resourceCulture);
            }
        }
        
        internal static string dia_ZERO_ERR {
            get {
                return ResourceManager.GetString("dia_ZERO_ERR", resourceCulture);
            }
        }
        
        internal static string dia_ZERO_ERR_help {
            get {
                return ResourceManager.GetString("dia_ZERO_ERR_help", resourceCulture);
            }
        }
        
        internal static string differential {
            get {
                return ResourceManager.GetString("differential", resourceCulture);
            }
        }
        
        internal static string digital_units {
            get {
                return ResourceManager.GetString("digital_units", resourceCulture);
            }
        }
        
        internal static string disabled {
            get {
                return ResourceManager.GetString("disabled", resourceCulture);
            }
        }
        
        internal static string disabled_state_alarm_sum {
            get {
                return ResourceManager.GetString("disabled_state_alarm_sum", resourceCulture);
            }
        }
        
        internal static string disabled_state_alarm_sum_help {
            get {
                return ResourceManager.GetString("disabled_state_alarm_sum_help", resourceCulture);
            }
        }
        
        internal static string draft_range {
            get {
                return ResourceManager.GetString("draft_range", resourceCulture);
            }
        }
        
        internal static string enabled {
            get {
                return ResourceManager.GetString("enabled", resourceCulture);
            }
        }
        
        internal static string factory_reset_ADDRESS {
            get {
                return ResourceManager.GetString("factory_reset_ADDRESS", resourceCulture);
            }
        }
        
        internal static string factory_reset_PARAMS {
            get {
                return ResourceManager.GetString("factory_reset_PARAMS", resourceCulture);
            }
        }
        
        internal static string factory_reset_WARMSTART {
            get {
                return ResourceManager.GetString("factory_reset_WARMSTART", resourceCulture);
            }
        }
        
        internal static string ft_help {
            get {
                return ResourceManager.GetString("ft_help", resourceCulture);
            }
        }
        
        internal static string FtH2O_help {
            get {
                return ResourceManager.GetString("FtH2O_help", resourceCulture);
            }
        }
        
        internal static string Ftin16_help {
            get {
                return ResourceManager.GetString("Ftin16_help", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_type {
            get {
                return ResourceManager.GetString("func_ai_fsafe_type", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_type_FAIL_SAFE_POSITION {
            get {
                return ResourceManager.GetString("func_ai_fsafe_type_FAIL_SAFE_POSITION", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_type_FAIL_SAFE_VALUE {
            get {
                return ResourceManager.GetString("func_ai_fsafe_type_FAIL_SAFE_VALUE", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_type_STORING_LAST_SETPOINT {
            get {
                return ResourceManager.GetString("func_ai_fsafe_type_STORING_LAST_SETPOINT", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_value {
            get {
                return ResourceManager.GetString("func_ai_fsafe_value", resourceCulture);
            }
        }
        
        internal static string func_ai_fsafe_value_help {
            get {
                return ResourceManager.GetString("func_ai_fsafe_value_help", resourceCulture);
            }
        }
        
        internal static string func_ai_out_value_help {
            get {
                return ResourceManager.GetString("func_ai_out_value_help", resourceCulture);
            }
        }
        
        internal static string func_ai_simulate_value_help {
            get {
                return ResourceManager.GetString("func_ai_simulate_value_help", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable {
            get {
                return ResourceManager.GetString("func_alarm_enable", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable_BREAK_OFF_SHORT_OFF {
            get {
                return ResourceManager.GetString("func_alarm_enable_BREAK_OFF_SHORT_OFF", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable_BREAK_OFF_SHORT_ON {
            get {
                return ResourceManager.GetString("func_alarm_enable_BREAK_OFF_SHORT_ON", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable_BREAK_ON_SHORT_OFF {
            get {
                return ResourceManager.GetString("func_alarm_enable_BREAK_ON_SHORT_OFF", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable_BREAK_ON_SHORT_ON {
            get {
                return ResourceManager.GetString("func_alarm_enable_BREAK_ON_SHORT_ON", resourceCulture);
            }
        }
        
        internal static string func_alarm_enable_help {
            get {
                return ResourceManager.GetString("func_alarm_enable_help", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_time {
            get {
                return ResourceManager.GetString("func_ao_fsafe_time", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_time_help {
            get {
                return ResourceManager.GetString("func_ao_fsafe_time_help", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type_FAIL_SAFE_POSITION {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type_FAIL_SAFE_POSITION", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type_FAIL_SAFE_VALUE {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type_FAIL_SAFE_VALUE", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type_help {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type_help", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type_help_PROFILE_3 {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type_help_PROFILE_3", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_type_STORING_LAST_SETPOINT {
            get {
                return ResourceManager.GetString("func_ao_fsafe_type_STORING_LAST_SETPOINT", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_value {
            get {
                return ResourceManager.GetString("func_ao_fsafe_value", resourceCulture);
            }
        }
        
        internal static string func_ao_fsafe_value_help {
            get {
                return ResourceManager.GetString("func_ao_fsafe_value_help", resourceCulture);
            }
        }
        
        internal static string func_ao_increase_close {
            get {
                return ResourceManager.GetString("func_ao_increase_close", resourceCulture);
            }
        }
        
        internal static string func_ao_increase_close_FALLING {
            get {
                return ResourceManager.GetString("func_ao_increase_close_FALLING", resourceCulture);
            }
        }
        
        internal static string func_ao_increase_close_help {
            get {
                return ResourceManager.GetString("func_ao_increase_close_help", resourceCulture);
            }
        }
        
        internal static string func_ao_increase_close_RISING {
            get {
                return ResourceManager.GetString("func_ao_increase_close_RISING", resourceCulture);
            }
        }
        
        internal static string func_ao_out_value_help {
            get {
                return ResourceManager.GetString("func_ao_out_value_help", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status_CLOSED {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status_CLOSED", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status_help {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status_help", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status_INTERMEDIATE {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status_INTERMEDIATE", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status_NOT_INIT {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status_NOT_INIT", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_status_OPENED {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_status_OPENED", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_value {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_value", resourceCulture);
            }
        }
        
        internal static string func_ao_position_discrete_value_help {
            get {
                return ResourceManager.GetString("func_ao_position_discrete_value_help", resourceCulture);
            }
        }
        
        internal static string func_ao_readback_status {
            get {
                return ResourceManager.GetString("func_ao_readback_status", resourceCulture);
            }
        }
        
        internal static string func_ao_readback_status_help {
            get {
                return ResourceManager.GetString("func_ao_readback_status_help", resourceCulture);
            }
        }
        
        internal static string func_ao_readback_value {
            get {
                return ResourceManager.GetString("func_ao_readback_value", resourceCulture);
            }
        }
        
        internal static string func_ao_readback_value_help {
            get {
                return ResourceManager.GetString("func_ao_readback_value_help", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_deviation {
            get {
                return ResourceManager.GetString("func_ao_setpoint_deviation", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_deviation_help {
            get {
                return ResourceManager.GetString("func_ao_setpoint_deviation_help", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_status {
            get {
                return ResourceManager.GetString("func_ao_setpoint_status", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_status_help {
            get {
                return ResourceManager.GetString("func_ao_setpoint_status_help", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_value {
            get {
                return ResourceManager.GetString("func_ao_setpoint_value", resourceCulture);
            }
        }
        
        internal static string func_ao_setpoint_value_help {
            get {
                return ResourceManager.GetString("func_ao_setpoint_value_help", resourceCulture);
            }
        }
        
        internal static string func_ao_simulate_value_help {
            get {
                return ResourceManager.GetString("func_ao_simulate_value_help", resourceCulture);
            }
        }
        
        internal static string func_batch_id {
            get {
                return ResourceManager.GetString("func_batch_id", resourceCulture);
            }
        }
        
        internal static string func_batch_id_help {
            get {
                return ResourceManager.GetString("func_batch_id_help", resourceCulture);
            }
        }
        
        internal static string func_batch_operation {
            get {
                return ResourceManager.GetString("func_batch_operation", resourceCulture);
            }
        }
        
        internal static string func_batch_operation_help {
            get {
                return ResourceManager.GetString("func_batch_operation_help", resourceCulture);
            }
        }
        
        internal static string func_batch_phase {
            get {
                return ResourceManager.GetString("func_batch_phase", resourceCulture);
            }
        }
        
        internal static string func_batch_phase_help {
            get {
                return ResourceManager.GetString("func_batch_phase_help", resourceCulture);
            }
        }
        
        internal static string func_batch_unit {
            get {
                return ResourceManager.GetString("func_batch_unit", resourceCulture);
            }
        }
        
        internal static string func_batch_unit_help {
            get {
                return ResourceManager.GetString("func_batch_unit_help", resourceCulture);
            }
        }
        
        internal static string func_blk_class_AI {
            get {
                return ResourceManager.GetString("func_blk_class_AI", resourceCulture);
            }
        }
        
        internal static string func_blk_class_AO {
            get {
                return ResourceManager.GetString("func_blk_class_AO", resourceCulture);
            }
        }
        
        internal static string func_blk_class_DI {
            get {
                return ResourceManager.GetString("func_blk_class_DI", resourceCulture);
            }
        }
        
        internal static string func_blk_class_DO {
            get {
                return ResourceManager.GetString("func_blk_class_DO", resourceCulture);
            }
        }
        
        internal static string func_blk_class_help {
            get {
                return ResourceManager.GetString("func_blk_class_help", resourceCulture);
            }
        }
        
        internal static string func_blk_class_LOGBOOK {
            get {
                return ResourceManager.GetString("func_blk_class_LOGBOOK", resourceCulture);
            }
        }
        
        internal static string func_blk_class_SAMPLE {
            get {
                return ResourceManager.GetString("func_blk_class_SAMPLE", resourceCulture);
            }
        }
        
        internal static string func_blk_class_TOTAL {
            get {
                return ResourceManager.GetString("func_blk_class_TOTAL", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_ADV_CONTR {
            get {
                return ResourceManager.GetString("func_blk_parent_class_ADV_CONTR", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_ALERT {
            get {
                return ResourceManager.GetString("func_blk_parent_class_ALERT", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_AUX {
            get {
                return ResourceManager.GetString("func_blk_parent_class_AUX", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_CALC {
            get {
                return ResourceManager.GetString("func_blk_parent_class_CALC", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_CONTR {
            get {
                return ResourceManager.GetString("func_blk_parent_class_CONTR", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_help {
            get {
                return ResourceManager.GetString("func_blk_parent_class_help", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_INPUT {
            get {
                return ResourceManager.GetString("func_blk_parent_class_INPUT", resourceCulture);
            }
        }
        
        internal static string func_blk_parent_class_OUTPUT {
            get {
                return ResourceManager.GetString("func_blk_parent_class_OUTPUT", resourceCulture);
            }
        }
        
        internal static string func_channel {
            get {
                return ResourceManager.GetString("func_channel", resourceCulture);
            }
        }
        
        internal static string func_channel_help {
            get {
                return ResourceManager.GetString("func_channel_help", resourceCulture);
            }
        }
        
        internal static string func_check_back {
            get {
                return ResourceManager.GetString("func_check_back", resourceCulture);
            }
        }
        
        internal static string func_check_back_help {
            get {
                return ResourceManager.GetString("func_check_back_help", resourceCulture);
            }
        }
        
        internal static string func_check_back_mask {
            get {
                return ResourceManager.GetString("func_check_back_mask", resourceCulture);
            }
        }
        
        internal static string func_check_back_mask_help {
            get {
                return ResourceManager.GetString("func_check_back_mask_help", resourceCulture);
            }
        }
        
        internal static string func_di_out_value_help {
            get {
                return ResourceManager.GetString("func_di_out_value_help", resourceCulture);
            }
        }
        
        internal static string func_do_fsafe_value {
            get {
                return ResourceManager.GetString("func_do_fsafe_value", resourceCulture);
            }
        }
        
        internal static string func_do_fsafe_value_help {
            get {
                return ResourceManager.GetString("func_do_fsafe_value_help", resourceCulture);
            }
        }
        
        internal static string func_do_invert {
            get {
                return ResourceManager.GetString("func_do_invert", resourceCulture);
            }
        }
        
        internal static string func_do_invert_help {
            get {
                return ResourceManager.GetString("func_do_invert_help", resourceCulture);
            }
        }
        
        internal static string func_do_out_d_value {
            get {
                return ResourceManager.GetString("func_do_out_d_value", resourceCulture);
            }
        }
        
        internal static string func_do_readback_status {
            get {
                return ResourceManager.GetString("func_do_readback_status", resourceCulture);
            }
        }
        
        internal static string func_do_readback_status_help {
            get {
                return ResourceManager.GetString("func_do_readback_status_help", resourceCulture);
            }
        }
        
        internal static string func_do_readback_value_help {
            get {
                return ResourceManager.GetString("func_do_readback_value_help", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state {
            get {
                return ResourceManager.GetString("func_do_sensor_state", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_help {
            get {
                return ResourceManager.GetString("func_do_sensor_state_help", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_LEAD_BREAK_1 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_LEAD_BREAK_1", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_LEAD_BREAK_2 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_LEAD_BREAK_2", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_SHORT_CIRCUIT_1 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_SHORT_CIRCUIT_1", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_SHORT_CIRCUIT_2 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_SHORT_CIRCUIT_2", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_STATE_SENSOR_1 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_STATE_SENSOR_1", resourceCulture);
            }
        }
        
        internal static string func_do_sensor_state_STATE_SENSOR_2 {
            get {
                return ResourceManager.GetString("func_do_sensor_state_STATE_SENSOR_2", resourceCulture);
            }
        }
        
        internal static string func_do_sp_d_value {
            get {
                return ResourceManager.GetString("func_do_sp_d_value", resourceCulture);
            }
        }
        
        internal static string func_failsafetype {
            get {
                return ResourceManager.GetString("func_failsafetype", resourceCulture);
            }
        }
        
        internal static string func_failsafevalue {
            get {
                return ResourceManager.GetString("func_failsafevalue", resourceCulture);
            }
        }
        
        internal static string func_in_channel {
            get {
                return ResourceManager.GetString("func_in_channel", resourceCulture);
            }
        }
        
        internal static string func_in_channel_help {
            get {
                return ResourceManager.GetString("func_in_channel_help", resourceCulture);
            }
        }
        
        internal static string func_invert {
            get {
                return ResourceManager.GetString("func_invert", resourceCulture);
            }
        }
        
        internal static string func_invert_help {
            get {
                return ResourceManager.GetString("func_invert_help", resourceCulture);
            }
        }
        
        internal static string func_invert_INVERT {
            get {
                return ResourceManager.GetString("func_invert_INVERT", resourceCulture);
            }
        }
        
        internal static string func_invert_NOT_INVERT {
            get {
                return ResourceManager.GetString("func_invert_NOT_INVERT", resourceCulture);
            }
        }
        
        internal static string func_out_channel {
            get {
                return ResourceManager.GetString("func_out_channel", resourceCulture);
            }
        }
        
        internal static string func_out_channel_help {
            get {
                return ResourceManager.GetString("func_out_channel_help", resourceCulture);
            }
        }
        
        internal static string func_out_scale_lower_value {
            get {
                return ResourceManager.GetString("func_out_scale_lower_value", resourceCulture);
            }
        }
        
        internal static string func_out_scale_lower_value_help {
            get {
                return ResourceManager.GetString("func_out_scale_lower_value_help", resourceCulture);
            }
        }
        
        internal static string func_out_scale_unit {
            get {
                return ResourceManager.GetString("func_out_scale_unit", resourceCulture);
            }
        }
        
        internal static string func_out_scale_unit_help {
            get {
                return ResourceManager.GetString("func_out_scale_unit_help", resourceCulture);
            }
        }
        
        internal static string func_out_scale_upper_value {
            get {
                return ResourceManager.GetString("func_out_scale_upper_value", resourceCulture);
            }
        }
        
        internal static string func_out_scale_upper_value_help {
            get {
                return ResourceManager.GetString("func_out_scale_upper_value_help", resourceCulture);
            }
        }
        
        internal static string func_out_status {
            get {
                return ResourceManager.GetString("func_out_status", resourceCulture);
            }
        }
    }
}
