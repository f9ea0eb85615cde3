namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class TextResources {
        
        /// <summary>
        ///   查找類似 max_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_max_sensor_value_1 {
            get {
                return ResourceManager.GetString("trans_max_sensor_value_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 max_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_max_sensor_value_2 {
            get {
                return ResourceManager.GetString("trans_max_sensor_value_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 max_sensor_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_max_sensor_value_help {
            get {
                return ResourceManager.GetString("trans_max_sensor_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 min_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_min_sensor_value {
            get {
                return ResourceManager.GetString("trans_min_sensor_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 min_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_min_sensor_value_1 {
            get {
                return ResourceManager.GetString("trans_min_sensor_value_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 min_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_min_sensor_value_2 {
            get {
                return ResourceManager.GetString("trans_min_sensor_value_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 min_sensor_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_min_sensor_value_help {
            get {
                return ResourceManager.GetString("trans_min_sensor_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 positioning_value_status 的本地化字符串。
        /// </summary>
        internal static string trans_positioning_value_status {
            get {
                return ResourceManager.GetString("trans_positioning_value_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 positioning_value_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_positioning_value_status_help {
            get {
                return ResourceManager.GetString("trans_positioning_value_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 positioning_value_value 的本地化字符串。
        /// </summary>
        internal static string trans_positioning_value_value {
            get {
                return ResourceManager.GetString("trans_positioning_value_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 positioning_value_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_positioning_value_value_help {
            get {
                return ResourceManager.GetString("trans_positioning_value_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_val_num 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_val_num {
            get {
                return ResourceManager.GetString("trans_pres_aux_val_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_val_num_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_val_num_help {
            get {
                return ResourceManager.GetString("trans_pres_aux_val_num_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_val_unit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_val_unit {
            get {
                return ResourceManager.GetString("trans_pres_aux_val_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_val_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_val_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_aux_val_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_value {
            get {
                return ResourceManager.GetString("trans_pres_aux_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_value_help {
            get {
                return ResourceManager.GetString("trans_pres_aux_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_value_status 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_value_status {
            get {
                return ResourceManager.GetString("trans_pres_aux_value_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_aux_value_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_aux_value_status_help {
            get {
                return ResourceManager.GetString("trans_pres_aux_value_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_blk_class_ABS 的本地化字符串。
        /// </summary>
        internal static string trans_pres_blk_class_ABS {
            get {
                return ResourceManager.GetString("trans_pres_blk_class_ABS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_blk_class_DIFF 的本地化字符串。
        /// </summary>
        internal static string trans_pres_blk_class_DIFF {
            get {
                return ResourceManager.GetString("trans_pres_blk_class_DIFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_blk_class_GAGE 的本地化字符串。
        /// </summary>
        internal static string trans_pres_blk_class_GAGE {
            get {
                return ResourceManager.GetString("trans_pres_blk_class_GAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_blk_class_PRESSURE_LEVEL_FLOW 的本地化字符串。
        /// </summary>
        internal static string trans_pres_blk_class_PRESSURE_LEVEL_FLOW {
            get {
                return ResourceManager.GetString("trans_pres_blk_class_PRESSURE_LEVEL_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_max_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_max_sensor_value {
            get {
                return ResourceManager.GetString("trans_pres_max_sensor_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_max_sensor_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_max_sensor_value_help {
            get {
                return ResourceManager.GetString("trans_pres_max_sensor_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_max_temperature 的本地化字符串。
        /// </summary>
        internal static string trans_pres_max_temperature {
            get {
                return ResourceManager.GetString("trans_pres_max_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_max_temperature_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_max_temperature_help {
            get {
                return ResourceManager.GetString("trans_pres_max_temperature_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_min_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_min_sensor_value {
            get {
                return ResourceManager.GetString("trans_pres_min_sensor_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_min_sensor_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_min_sensor_value_help {
            get {
                return ResourceManager.GetString("trans_pres_min_sensor_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_min_temperature 的本地化字符串。
        /// </summary>
        internal static string trans_pres_min_temperature {
            get {
                return ResourceManager.GetString("trans_pres_min_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_min_temperature_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_min_temperature_help {
            get {
                return ResourceManager.GetString("trans_pres_min_temperature_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type_flow 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type_flow {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type_flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type_help {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type_level 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type_level {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type_level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type_pres 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type_pres {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type_pres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_type_volume 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_type_volume {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_type_volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_unit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_unit {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_primary_value_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_primary_value_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_primary_value_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_proc_conn_mat 的本地化字符串。
        /// </summary>
        internal static string trans_pres_proc_conn_mat {
            get {
                return ResourceManager.GetString("trans_pres_proc_conn_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_proc_conn_mat_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_proc_conn_mat_help {
            get {
                return ResourceManager.GetString("trans_pres_proc_conn_mat_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_proc_conn_type 的本地化字符串。
        /// </summary>
        internal static string trans_pres_proc_conn_type {
            get {
                return ResourceManager.GetString("trans_pres_proc_conn_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_proc_conn_type_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_proc_conn_type_help {
            get {
                return ResourceManager.GetString("trans_pres_proc_conn_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_secondary_value_1_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_secondary_value_1_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_secondary_value_1_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_secondary_value_1_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_secondary_value_1_value_help {
            get {
                return ResourceManager.GetString("trans_pres_secondary_value_1_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_secondary_value_2_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_secondary_value_2_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_secondary_value_2_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_secondary_value_2_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_secondary_value_2_value_help {
            get {
                return ResourceManager.GetString("trans_pres_secondary_value_2_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_diaphragm_mat 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_diaphragm_mat {
            get {
                return ResourceManager.GetString("trans_pres_sensor_diaphragm_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_diaphragm_mat_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_diaphragm_mat_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_diaphragm_mat_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_fill_fluid 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_fill_fluid {
            get {
                return ResourceManager.GetString("trans_pres_sensor_fill_fluid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_fill_fluid_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_fill_fluid_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_fill_fluid_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_max_static_pres 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_max_static_pres {
            get {
                return ResourceManager.GetString("trans_pres_sensor_max_static_pres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_max_static_pres_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_max_static_pres_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_max_static_pres_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_o_ring_mat 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_o_ring_mat {
            get {
                return ResourceManager.GetString("trans_pres_sensor_o_ring_mat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_o_ring_mat_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_o_ring_mat_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_o_ring_mat_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_serial_num 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_serial_num {
            get {
                return ResourceManager.GetString("trans_pres_sensor_serial_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_serial_num_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_serial_num_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_serial_num_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_lower_limit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_lower_limit {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_lower_limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_lower_limit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_lower_limit_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_lower_limit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_status 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_status {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_status_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_unit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_unit {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_upper_limit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_upper_limit {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_upper_limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_upper_limit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_upper_limit_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_upper_limit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_value {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_temp_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_temp_value_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_temp_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_type_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_type_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_type_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_unit 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_unit {
            get {
                return ResourceManager.GetString("trans_pres_sensor_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_unit_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_value {
            get {
                return ResourceManager.GetString("trans_pres_sensor_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_sensor_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_sensor_value_help {
            get {
                return ResourceManager.GetString("trans_pres_sensor_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_trimmed_status 的本地化字符串。
        /// </summary>
        internal static string trans_pres_trimmed_status {
            get {
                return ResourceManager.GetString("trans_pres_trimmed_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_trimmed_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_trimmed_status_help {
            get {
                return ResourceManager.GetString("trans_pres_trimmed_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_trimmed_value 的本地化字符串。
        /// </summary>
        internal static string trans_pres_trimmed_value {
            get {
                return ResourceManager.GetString("trans_pres_trimmed_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_trimmed_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_trimmed_value_help {
            get {
                return ResourceManager.GetString("trans_pres_trimmed_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 pres_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_pres_value_help {
            get {
                return ResourceManager.GetString("trans_pres_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_display_meas_begin 的本地化字符串。
        /// </summary>
        internal static string trans_press_display_meas_begin {
            get {
                return ResourceManager.GetString("trans_press_display_meas_begin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_display_meas_begin_help 的本地化字符串。
        /// </summary>
        internal static string trans_press_display_meas_begin_help {
            get {
                return ResourceManager.GetString("trans_press_display_meas_begin_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_display_meas_end 的本地化字符串。
        /// </summary>
        internal static string trans_press_display_meas_end {
            get {
                return ResourceManager.GetString("trans_press_display_meas_end", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_display_meas_end_help 的本地化字符串。
        /// </summary>
        internal static string trans_press_display_meas_end_help {
            get {
                return ResourceManager.GetString("trans_press_display_meas_end_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_flow_mapping 的本地化字符串。
        /// </summary>
        internal static string trans_press_flow_mapping {
            get {
                return ResourceManager.GetString("trans_press_flow_mapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_meas_begin 的本地化字符串。
        /// </summary>
        internal static string trans_press_meas_begin {
            get {
                return ResourceManager.GetString("trans_press_meas_begin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_meas_begin_help 的本地化字符串。
        /// </summary>
        internal static string trans_press_meas_begin_help {
            get {
                return ResourceManager.GetString("trans_press_meas_begin_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_meas_end 的本地化字符串。
        /// </summary>
        internal static string trans_press_meas_end {
            get {
                return ResourceManager.GetString("trans_press_meas_end", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 press_meas_end_help 的本地化字符串。
        /// </summary>
        internal static string trans_press_meas_end_help {
            get {
                return ResourceManager.GetString("trans_press_meas_end_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 primary_value 的本地化字符串。
        /// </summary>
        internal static string trans_primary_value {
            get {
                return ResourceManager.GetString("trans_primary_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 primary_value_unit 的本地化字符串。
        /// </summary>
        internal static string trans_primary_value_unit {
            get {
                return ResourceManager.GetString("trans_primary_value_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 ref_conn_Ext_RTD_2wire 的本地化字符串。
        /// </summary>
        internal static string trans_ref_conn_Ext_RTD_2wire {
            get {
                return ResourceManager.GetString("trans_ref_conn_Ext_RTD_2wire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 ref_conn_Ext_RTD_3wire 的本地化字符串。
        /// </summary>
        internal static string trans_ref_conn_Ext_RTD_3wire {
            get {
                return ResourceManager.GetString("trans_ref_conn_Ext_RTD_3wire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 ref_conn_Int_RTD 的本地化字符串。
        /// </summary>
        internal static string trans_ref_conn_Int_RTD {
            get {
                return ResourceManager.GetString("trans_ref_conn_Int_RTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_in_lower_value 的本地化字符串。
        /// </summary>
        internal static string trans_scale_in_lower_value {
            get {
                return ResourceManager.GetString("trans_scale_in_lower_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_in_lower_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_scale_in_lower_value_help {
            get {
                return ResourceManager.GetString("trans_scale_in_lower_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_in_upper_value 的本地化字符串。
        /// </summary>
        internal static string trans_scale_in_upper_value {
            get {
                return ResourceManager.GetString("trans_scale_in_upper_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_in_upper_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_scale_in_upper_value_help {
            get {
                return ResourceManager.GetString("trans_scale_in_upper_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_out_lower_value 的本地化字符串。
        /// </summary>
        internal static string trans_scale_out_lower_value {
            get {
                return ResourceManager.GetString("trans_scale_out_lower_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_out_lower_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_scale_out_lower_value_help {
            get {
                return ResourceManager.GetString("trans_scale_out_lower_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_out_upper_value 的本地化字符串。
        /// </summary>
        internal static string trans_scale_out_upper_value {
            get {
                return ResourceManager.GetString("trans_scale_out_upper_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 scale_out_upper_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_scale_out_upper_value_help {
            get {
                return ResourceManager.GetString("trans_scale_out_upper_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_status 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_status {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_status_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_unit 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_unit {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_unit_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_value 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_value {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_1_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_1_value_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_1_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_status 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_status {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_status_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_unit 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_unit {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_unit_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_value 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_value {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_2_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_2_value_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_2_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_status 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_status {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_status_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_status_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_unit 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_unit {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_unit_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_unit_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_unit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_value 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_value {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 secondary_value_3_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_secondary_value_3_value_help {
            get {
                return ResourceManager.GetString("trans_secondary_value_3_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_lower_limit 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_lower_limit {
            get {
                return ResourceManager.GetString("trans_sensor_lower_limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_lower_limit_help 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_lower_limit_help {
            get {
                return ResourceManager.GetString("trans_sensor_lower_limit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_temperature_simulation 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_temperature_simulation {
            get {
                return ResourceManager.GetString("trans_sensor_temperature_simulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_type 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_type {
            get {
                return ResourceManager.GetString("trans_sensor_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_unit 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_unit {
            get {
                return ResourceManager.GetString("trans_sensor_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_upper_limit 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_upper_limit {
            get {
                return ResourceManager.GetString("trans_sensor_upper_limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_upper_limit_help 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_upper_limit_help {
            get {
                return ResourceManager.GetString("trans_sensor_upper_limit_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_wire_check_1 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_wire_check_1 {
            get {
                return ResourceManager.GetString("trans_sensor_wire_check_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_wire_check_BREAK_OFF_SHORT_ON 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_wire_check_BREAK_OFF_SHORT_ON {
            get {
                return ResourceManager.GetString("trans_sensor_wire_check_BREAK_OFF_SHORT_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_wire_check_BREAK_ON_SHORT_OFF 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_wire_check_BREAK_ON_SHORT_OFF {
            get {
                return ResourceManager.GetString("trans_sensor_wire_check_BREAK_ON_SHORT_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 sensor_wire_check_BREAK_ON_SHORT_ON 的本地化字符串。
        /// </summary>
        internal static string trans_sensor_wire_check_BREAK_ON_SHORT_ON {
            get {
                return ResourceManager.GetString("trans_sensor_wire_check_BREAK_ON_SHORT_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 trans_serial_num 的本地化字符串。
        /// </summary>
        internal static string trans_serial_num {
            get {
                return ResourceManager.GetString("trans_serial_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 tab_actual_number 的本地化字符串。
        /// </summary>
        internal static string trans_tab_actual_number {
            get {
                return ResourceManager.GetString("trans_tab_actual_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 tab_actual_number_help 的本地化字符串。
        /// </summary>
        internal static string trans_tab_actual_number_help {
            get {
                return ResourceManager.GetString("trans_tab_actual_number_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 tab_x_y_value 的本地化字符串。
        /// </summary>
        internal static string trans_tab_x_y_value {
            get {
                return ResourceManager.GetString("trans_tab_x_y_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 tab_x_y_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_tab_x_y_value_help {
            get {
                return ResourceManager.GetString("trans_tab_x_y_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_bias_1 的本地化字符串。
        /// </summary>
        internal static string trans_temp_bias_1 {
            get {
                return ResourceManager.GetString("trans_temp_bias_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_bias_1_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_bias_1_help {
            get {
                return ResourceManager.GetString("trans_temp_bias_1_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_bias_2 的本地化字符串。
        /// </summary>
        internal static string trans_temp_bias_2 {
            get {
                return ResourceManager.GetString("trans_temp_bias_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_bias_2_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_bias_2_help {
            get {
                return ResourceManager.GetString("trans_temp_bias_2_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_blk_class_PYR 的本地化字符串。
        /// </summary>
        internal static string trans_temp_blk_class_PYR {
            get {
                return ResourceManager.GetString("trans_temp_blk_class_PYR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_blk_class_RTD 的本地化字符串。
        /// </summary>
        internal static string trans_temp_blk_class_RTD {
            get {
                return ResourceManager.GetString("trans_temp_blk_class_RTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_blk_class_TC 的本地化字符串。
        /// </summary>
        internal static string trans_temp_blk_class_TC {
            get {
                return ResourceManager.GetString("trans_temp_blk_class_TC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_comp_wire1 的本地化字符串。
        /// </summary>
        internal static string trans_temp_comp_wire1 {
            get {
                return ResourceManager.GetString("trans_temp_comp_wire1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_comp_wire1_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_comp_wire1_help {
            get {
                return ResourceManager.GetString("trans_temp_comp_wire1_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_comp_wire2 的本地化字符串。
        /// </summary>
        internal static string trans_temp_comp_wire2 {
            get {
                return ResourceManager.GetString("trans_temp_comp_wire2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_comp_wire2_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_comp_wire2_help {
            get {
                return ResourceManager.GetString("trans_temp_comp_wire2_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_decay_rate 的本地化字符串。
        /// </summary>
        internal static string trans_temp_decay_rate {
            get {
                return ResourceManager.GetString("trans_temp_decay_rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_decay_rate_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_decay_rate_help {
            get {
                return ResourceManager.GetString("trans_temp_decay_rate_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_emissivity 的本地化字符串。
        /// </summary>
        internal static string trans_temp_emissivity {
            get {
                return ResourceManager.GetString("trans_temp_emissivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_emissivity_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_emissivity_help {
            get {
                return ResourceManager.GetString("trans_temp_emissivity_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_external_rj_value 的本地化字符串。
        /// </summary>
        internal static string trans_temp_external_rj_value {
            get {
                return ResourceManager.GetString("trans_temp_external_rj_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_external_rj_value_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_external_rj_value_help {
            get {
                return ResourceManager.GetString("trans_temp_external_rj_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault {
            get {
                return ResourceManager.GetString("trans_temp_input_fault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_CH1_OVER 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_CH1_OVER {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_CH1_OVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_CH1_UNDER 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_CH1_UNDER {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_CH1_UNDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_CH2_OVER 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_CH2_OVER {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_CH2_OVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_CH2_UNDER 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_CH2_UNDER {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_CH2_UNDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_help {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_HW_ERR 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_HW_ERR {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_HW_ERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_LEAD_BREAK 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_LEAD_BREAK {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_LEAD_BREAK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_OK 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_OK {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_OVERRANGE 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_OVERRANGE {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_OVERRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_RJ_ERR 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_RJ_ERR {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_RJ_ERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_SHORT_CIRCUIT 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_SHORT_CIRCUIT {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_SHORT_CIRCUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_fault_UNDERRANGE 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_fault_UNDERRANGE {
            get {
                return ResourceManager.GetString("trans_temp_input_fault_UNDERRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range {
            get {
                return ResourceManager.GetString("trans_temp_input_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_help 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_help {
            get {
                return ResourceManager.GetString("trans_temp_input_range_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_1 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_1 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_10 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_10 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_2 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_2 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_3 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_3 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_4 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_4 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_5 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_5 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_6 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_6 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_7 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_7 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_8 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_8 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mA_RANGE_9 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mA_RANGE_9 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mA_RANGE_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_1 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_1 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_10 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_10 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_2 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_2 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_3 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_3 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_4 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_4 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_5 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_5 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_6 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_6 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_7 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_7 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_8 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_8 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_mV_RANGE_9 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_mV_RANGE_9 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_mV_RANGE_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_1 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_1 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_10 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_10 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_2 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_2 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_3 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_3 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_4 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_4 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找類似 temp_input_range_Ohm_RANGE_5 的本地化字符串。
        /// </summary>
        internal static string trans_temp_input_range_Ohm_RANGE_5 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_5", resourceCulture);
            }
        }
    }
}
