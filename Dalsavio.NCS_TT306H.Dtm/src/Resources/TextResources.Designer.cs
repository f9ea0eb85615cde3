namespace Dalsavio.NCS_TT306H.Dtm.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class TextResources {
        
        /// <summary>
        ///   Looks up a localized string similar to {'={u}'}, maximum_zero_time must be no less than {l} and no greater than {h}.
        /// </summary>
        internal static string maximum_zeroing_time_too_large {
            get {
                return ResourceManager.GetString("maximum_zeroing_time_too_large", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {'={l}'}, maximum_zero_time must be no less than {l} and no greater than {h}.
        /// </summary>
        internal static string maximum_zeroing_time_too_small {
            get {
                return ResourceManager.GetString("maximum_zeroing_time_too_small", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mbar
        /// </summary>
        internal static string mbar {
            get {
                return ResourceManager.GetString("mbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0x{0}-0x{1}: An extended Field Device Status bit was set.
        /// </summary>
        internal static string mbm_165_h {
            get {
                return ResourceManager.GetString("mbm_165_h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0x{0}-0x{1}: Device sensor drift alert bit was set.
        /// </summary>
        internal static string mbm_167_h {
            get {
                return ResourceManager.GetString("mbm_167_h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %0f.
        /// </summary>
        internal static string MC__0f {
            get {
                return ResourceManager.GetString("MC_%0f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1f.
        /// </summary>
        internal static string MC__1f {
            get {
                return ResourceManager.GetString("MC_%1f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %2f.
        /// </summary>
        internal static string MC__2f {
            get {
                return ResourceManager.GetString("MC_%2f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %3f.
        /// </summary>
        internal static string MC__3f {
            get {
                return ResourceManager.GetString("MC_%3f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Diagnostic Code.
        /// </summary>
        internal static string MC_alarm_code {
            get {
                return ResourceManager.GetString("MC_alarm_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Type.
        /// </summary>
        internal static string MC_Alarm_Type {
            get {
                return ResourceManager.GetString("MC_Alarm_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average.
        /// </summary>
        internal static string MC_Average {
            get {
                return ResourceManager.GetString("MC_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Measurement Classification.
        /// </summary>
        internal static string MC_AverageClassification {
            get {
                return ResourceManager.GetString("MC_AverageClassification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average MinimumSpan.
        /// </summary>
        internal static string MC_AverageMinimumSpan {
            get {
                return ResourceManager.GetString("MC_AverageMinimumSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average SerialNumber.
        /// </summary>
        internal static string MC_AverageSerialNumber {
            get {
                return ResourceManager.GetString("MC_AverageSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Simulated.
        /// </summary>
        internal static string MC_AverageSimulated {
            get {
                return ResourceManager.GetString("MC_AverageSimulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Units.
        /// </summary>
        internal static string MC_AverageUnits {
            get {
                return ResourceManager.GetString("MC_AverageUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Updata Period.
        /// </summary>
        internal static string MC_AverageUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_AverageUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Update Period.
        /// </summary>
        internal static string MC_AverageUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_AverageUpdatePeriod_int", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average value.
        /// </summary>
        internal static string MC_AverageValue {
            get {
                return ResourceManager.GetString("MC_AverageValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Begin lower and upper trim: Apply the lower and upper reference input to the Device.
        /// </summary>
        internal static string MC_Begining_lower_and_upper_trim {
            get {
                return ResourceManager.GetString("MC_Begining_lower_and_upper_trim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Begin trims: Apply the allowable reference input to the Device.
        /// </summary>
        internal static string MC_Begining_single_trim {
            get {
                return ResourceManager.GetString("MC_Begining_single_trim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to item.
        /// </summary>
        internal static string MC_cali_points {
            get {
                return ResourceManager.GetString("MC_cali_points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the item of modify.
        /// </summary>
        internal static string MC_cali_points_help {
            get {
                return ResourceManager.GetString("MC_cali_points_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total multi-point calibration number is {0}, you have inputted {1} points.
        /// </summary>
        internal static string MC_cali_Total_points {
            get {
                return ResourceManager.GetString("MC_cali_Total_points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the total items of modify.
        /// </summary>
        internal static string MC_cali_Total_points_help {
            get {
                return ResourceManager.GetString("MC_cali_Total_points_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CalibrateRound Card TC or RTD.
        /// </summary>
        internal static string MC_Calibrate_Round_Card_TC_or_RTD {
            get {
                return ResourceManager.GetString("MC_Calibrate_Round_Card_TC_or_RTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Open Check Enable.
        /// </summary>
        internal static string MC_Channel_Open_Check_Enable {
            get {
                return ResourceManager.GetString("MC_Channel_Open_Check_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Open Short Check Enable.
        /// </summary>
        internal static string MC_Channel_Open_Short_Check_Enable {
            get {
                return ResourceManager.GetString("MC_Channel_Open_Short_Check_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Short Check Enable.
        /// </summary>
        internal static string MC_Channel_Short_Check_Enable {
            get {
                return ResourceManager.GetString("MC_Channel_Short_Check_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Status.
        /// </summary>
        internal static string MC_ChannelStatus {
            get {
                return ResourceManager.GetString("MC_ChannelStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold Disable.
        /// </summary>
        internal static string MC_Cold_Disable {
            get {
                return ResourceManager.GetString("MC_Cold_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COLD TEMP.
        /// </summary>
        internal static string MC_COLD_TEMP {
            get {
                return ResourceManager.GetString("MC_COLD_TEMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold.Compenste.
        /// </summary>
        internal static string MC_ColdCompensate {
            get {
                return ResourceManager.GetString("MC_ColdCompensate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command 188 Write Failed.
        /// </summary>
        internal static string MC_Command188_Failed {
            get {
                return ResourceManager.GetString("MC_Command188_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command 229 Write Failed.
        /// </summary>
        internal static string MC_Command229_Failed {
            get {
                return ResourceManager.GetString("MC_Command229_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command 230 Write Failed.
        /// </summary>
        internal static string MC_Command230_Failed {
            get {
                return ResourceManager.GetString("MC_Command230_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Measurement Classification.
        /// </summary>
        internal static string MC_compensationClassification {
            get {
                return ResourceManager.GetString("MC_compensationClassification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation LowSensorLimit.
        /// </summary>
        internal static string MC_compensationLS {
            get {
                return ResourceManager.GetString("MC_compensationLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation LowSensorLowerLimit.
        /// </summary>
        internal static string MC_compensationLSL {
            get {
                return ResourceManager.GetString("MC_compensationLSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation MinimumSpan.
        /// </summary>
        internal static string MC_compensationMinimumSpan {
            get {
                return ResourceManager.GetString("MC_compensationMinimumSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation PVD.
        /// </summary>
        internal static string MC_compensationPDQ {
            get {
                return ResourceManager.GetString("MC_compensationPDQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation SerialNumber.
        /// </summary>
        internal static string MC_compensationSerialNumber {
            get {
                return ResourceManager.GetString("MC_compensationSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Simulated.
        /// </summary>
        internal static string MC_compensationSimulated {
            get {
                return ResourceManager.GetString("MC_compensationSimulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Status.
        /// </summary>
        internal static string MC_compensationStatus {
            get {
                return ResourceManager.GetString("MC_compensationStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Units.
        /// </summary>
        internal static string MC_compensationUnits {
            get {
                return ResourceManager.GetString("MC_compensationUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Updata Period.
        /// </summary>
        internal static string MC_compensationUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_compensationUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation Update Period.
        /// </summary>
        internal static string MC_compensationUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_compensationUpdatePeriod_int", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation UpperSensorLimit.
        /// </summary>
        internal static string MC_compensationUSL {
            get {
                return ResourceManager.GetString("MC_compensationUSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compensation value.
        /// </summary>
        internal static string MC_compensationValue {
            get {
                return ResourceManager.GetString("MC_compensationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect a upper reference input (mV or Ω) according to parameters of PVD.
        /// </summary>
        internal static string MC_Connect_a_upper_reference_input {
            get {
                return ResourceManager.GetString("MC_Connect_a_upper_reference_input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Code.
        /// </summary>
        internal static string MC_country_code {
            get {
                return ResourceManager.GetString("MC_country_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to country code.
        /// </summary>
        internal static string MC_country_code_help {
            get {
                return ResourceManager.GetString("MC_country_code_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CurrentReversal Flag.
        /// </summary>
        internal static string MC_current_reversal_flag {
            get {
                return ResourceManager.GetString("MC_current_reversal_flag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to current reversal flag.
        /// </summary>
        internal static string MC_current_reversal_flag_help {
            get {
                return ResourceManager.GetString("MC_current_reversal_flag_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to device reset code.
        /// </summary>
        internal static string MC_device_reset_code {
            get {
                return ResourceManager.GetString("MC_device_reset_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Variable Number.
        /// </summary>
        internal static string MC_device_variable_number {
            get {
                return ResourceManager.GetString("MC_device_variable_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Variable Number.
        /// </summary>
        internal static string MC_device_variable_number_help {
            get {
                return ResourceManager.GetString("MC_device_variable_number_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Variable Value.
        /// </summary>
        internal static string MC_device_variable_value {
            get {
                return ResourceManager.GetString("MC_device_variable_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Image Data.
        /// </summary>
        internal static string MC_DeviceImage {
            get {
                return ResourceManager.GetString("MC_DeviceImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature.
        /// </summary>
        internal static string MC_DeviceTemperature {
            get {
                return ResourceManager.GetString("MC_DeviceTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature Measurement Classification.
        /// </summary>
        internal static string MC_DeviceTemperatureClassification {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureClassification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device temperature MinimumSpan.
        /// </summary>
        internal static string MC_DeviceTemperatureMinimumSpan {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureMinimumSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device temperature SerialNumber.
        /// </summary>
        internal static string MC_DeviceTemperatureSerialNumber {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device temperature Simulated.
        /// </summary>
        internal static string MC_DeviceTemperatureSimulated {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureSimulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature Units.
        /// </summary>
        internal static string MC_DeviceTemperatureUnits {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature Updata Period.
        /// </summary>
        internal static string MC_DeviceTemperatureUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature Update Period.
        /// </summary>
        internal static string MC_DeviceTemperatureUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureUpdatePeriod_int", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device temperature value.
        /// </summary>
        internal static string MC_DeviceTemperatureValue {
            get {
                return ResourceManager.GetString("MC_DeviceTemperatureValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average of Sensor 1 AD Vlaue and Sensor 2 AD Vlaue.
        /// </summary>
        internal static string MC_DeviceVariable_Average {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Temperature (Temperature of the Linearization Chip).
        /// </summary>
        internal static string MC_DeviceVariable_Device_Temperature {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Device_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference of Sensor 1 AD Vlaue - Sensor 2 AD Vlaue.
        /// </summary>
        internal static string MC_DeviceVariable_Difference {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 Temperature.
        /// </summary>
        internal static string MC_DeviceVariable_Sensor1 {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Sensor1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 2 Temperature.
        /// </summary>
        internal static string MC_DeviceVariable_Sensor2 {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Sensor2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summation of Sensor 1 AD Vlaue and Sensor 2 AD Vlaue.
        /// </summary>
        internal static string MC_DeviceVariable_Sum {
            get {
                return ResourceManager.GetString("MC_DeviceVariable_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference.
        /// </summary>
        internal static string MC_Difference {
            get {
                return ResourceManager.GetString("MC_Difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Measurement Classification.
        /// </summary>
        internal static string MC_DifferenceClassification {
            get {
                return ResourceManager.GetString("MC_DifferenceClassification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference MinimumSpan.
        /// </summary>
        internal static string MC_DifferenceMinimumSpan {
            get {
                return ResourceManager.GetString("MC_DifferenceMinimumSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference SerialNumber.
        /// </summary>
        internal static string MC_DifferenceSerialNumber {
            get {
                return ResourceManager.GetString("MC_DifferenceSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Simulated.
        /// </summary>
        internal static string MC_DifferenceSimulated {
            get {
                return ResourceManager.GetString("MC_DifferenceSimulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Units.
        /// </summary>
        internal static string MC_DifferenceUnits {
            get {
                return ResourceManager.GetString("MC_DifferenceUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Updata Period.
        /// </summary>
        internal static string MC_DifferenceUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_DifferenceUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Update Period.
        /// </summary>
        internal static string MC_DifferenceUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_DifferenceUpdatePeriod_int", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference value.
        /// </summary>
        internal static string MC_DifferenceValue {
            get {
                return ResourceManager.GetString("MC_DifferenceValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string MC_DISENABLE {
            get {
                return ResourceManager.GetString("MC_DISENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CurrentReversal Flag.
        /// </summary>
        internal static string MC_DISENABLE_CurrentReversal {
            get {
                return ResourceManager.GetString("MC_DISENABLE_CurrentReversal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure(F).
        /// </summary>
        internal static string MC_drift_alarm_category_Failure_F_ {
            get {
                return ResourceManager.GetString("MC_drift_alarm_category_Failure(F)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drift alarm category.
        /// </summary>
        internal static string MC_drift_alarm_category_help {
            get {
                return ResourceManager.GetString("MC_drift_alarm_category_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Drift Alarm Category.
        /// </summary>
        internal static string MC_drift_alarm_category_label {
            get {
                return ResourceManager.GetString("MC_drift_alarm_category_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance Required(M).
        /// </summary>
        internal static string MC_drift_alarm_category_MaintenanceRequired_M_ {
            get {
                return ResourceManager.GetString("MC_drift_alarm_category_MaintenanceRequired(M)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out of Specification(S).
        /// </summary>
        internal static string MC_drift_alarm_category_OutOfSpecification_S_ {
            get {
                return ResourceManager.GetString("MC_drift_alarm_category_OutOfSpecification(S)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (F) Sensor Drift.
        /// </summary>
        internal static string MC_drift_diagnostic__F_SensorDrift {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_(F)SensorDrift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (M) Sensor Drift.
        /// </summary>
        internal static string MC_drift_diagnostic__M_SensorDrift {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_(M)SensorDrift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (S) Sensor Drift.
        /// </summary>
        internal static string MC_drift_diagnostic__S_SensorDrift {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_(S)SensorDrift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drift diagnostic.
        /// </summary>
        internal static string MC_drift_diagnostic_help {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Drift Diagnostic.
        /// </summary>
        internal static string MC_drift_diagnostic_label {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the value of the threshold range allowed for sensor drift monitoring, or (0) to be OK.
        /// </summary>
        internal static string MC_drift_diagnostic_OK {
            get {
                return ResourceManager.GetString("MC_drift_diagnostic_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drift mode.
        /// </summary>
        internal static string MC_drift_mode_help {
            get {
                return ResourceManager.GetString("MC_drift_mode_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In-Band.
        /// </summary>
        internal static string MC_drift_mode_InBand {
            get {
                return ResourceManager.GetString("MC_drift_mode_InBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Drift Mode.
        /// </summary>
        internal static string MC_drift_mode_label {
            get {
                return ResourceManager.GetString("MC_drift_mode_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string MC_drift_mode_Off {
            get {
                return ResourceManager.GetString("MC_drift_mode_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out-Band.
        /// </summary>
        internal static string MC_drift_mode_OutBand {
            get {
                return ResourceManager.GetString("MC_drift_mode_OutBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drift set point.
        /// </summary>
        internal static string MC_drift_set_point_help {
            get {
                return ResourceManager.GetString("MC_drift_set_point_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Drift Band Value.
        /// </summary>
        internal static string MC_drift_set_point_label {
            get {
                return ResourceManager.GetString("MC_drift_set_point_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string MC_ENABLE {
            get {
                return ResourceManager.GetString("MC_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CurrentReversal Flag.
        /// </summary>
        internal static string MC_ENABLE_CurrentReversal {
            get {
                return ResourceManager.GetString("MC_ENABLE_CurrentReversal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the correct LCD user interface number.
        /// </summary>
        internal static string MC_Enter_lcd_ui_num {
            get {
                return ResourceManager.GetString("MC_Enter_lcd_ui_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal to 20 mA.
        /// </summary>
        internal static string MC_Equal_20_mA {
            get {
                return ResourceManager.GetString("MC_Equal_20_mA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal to 4 mA.
        /// </summary>
        internal static string MC_Equal_4_mA {
            get {
                return ResourceManager.GetString("MC_Equal_4_mA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to end to set LCD user interface.
        /// </summary>
        internal static string MC_Exit_lcd_set {
            get {
                return ResourceManager.GetString("MC_Exit_lcd_set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Measurement.
        /// </summary>
        internal static string MC_External_Measurement {
            get {
                return ResourceManager.GetString("MC_External_Measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External RJ Value.
        /// </summary>
        internal static string MC_External_RJ_Value {
            get {
                return ResourceManager.GetString("MC_External_RJ_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Set.
        /// </summary>
        internal static string MC_External_Set {
            get {
                return ResourceManager.GetString("MC_External_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Current.
        /// </summary>
        internal static string MC_fixed_current {
            get {
                return ResourceManager.GetString("MC_fixed_current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Value.
        /// </summary>
        internal static string MC_Fixex_Value {
            get {
                return ResourceManager.GetString("MC_Fixex_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 Wires.
        /// </summary>
        internal static string MC_Four_Wires {
            get {
                return ResourceManager.GetString("MC_Four_Wires", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fStdValue.
        /// </summary>
        internal static string MC_fStdValue {
            get {
                return ResourceManager.GetString("MC_fStdValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FunIndex.
        /// </summary>
        internal static string MC_FunIndex {
            get {
                return ResourceManager.GetString("MC_FunIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hart Configuration.
        /// </summary>
        internal static string MC_hart_configuration {
            get {
                return ResourceManager.GetString("MC_hart_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hart Current.
        /// </summary>
        internal static string MC_hart_current {
            get {
                return ResourceManager.GetString("MC_hart_current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Alarm.
        /// </summary>
        internal static string MC_High_Alarm {
            get {
                return ResourceManager.GetString("MC_High_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Alarm Current.
        /// </summary>
        internal static string MC_High_Alarm_Current {
            get {
                return ResourceManager.GetString("MC_High_Alarm_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to high current alarm value.
        /// </summary>
        internal static string MC_high_current_alarm_value {
            get {
                return ResourceManager.GetString("MC_high_current_alarm_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to high current alarm value. (20.5&lt;=high_current_alarm_value&lt;=21.0) Default: 20.7.
        /// </summary>
        internal static string MC_high_current_alarm_value_help {
            get {
                return ResourceManager.GetString("MC_high_current_alarm_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to high current saturation value.
        /// </summary>
        internal static string MC_high_current_sat_value {
            get {
                return ResourceManager.GetString("MC_high_current_sat_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to high current saturation (High Alarm Value*0.8426775777414075+1.439812960235641). Default: 21.0.
        /// </summary>
        internal static string MC_high_current_sat_value_help {
            get {
                return ResourceManager.GetString("MC_high_current_sat_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Saturation Current.
        /// </summary>
        internal static string MC_High_Saturation_Current {
            get {
                return ResourceManager.GetString("MC_High_Saturation_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot Back Mode.
        /// </summary>
        internal static string MC_hotbackmode {
            get {
                return ResourceManager.GetString("MC_hotbackmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal RTD Measurement temperature.
        /// </summary>
        internal static string MC_Internal_measurement {
            get {
                return ResourceManager.GetString("MC_Internal_measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inversion Display flag of Secondary LCD UI.
        /// </summary>
        internal static string MC_Inversion_Display {
            get {
                return ResourceManager.GetString("MC_Inversion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read AD/DA ERROR.
        /// </summary>
        internal static string MC_IO_AD_DA_ERROR {
            get {
                return ResourceManager.GetString("MC_IO_AD_DA_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Load Config ERROR.
        /// </summary>
        internal static string MC_IO_CFG_ERROR {
            get {
                return ResourceManager.GetString("MC_IO_CFG_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Open.
        /// </summary>
        internal static string MC_IO_CHANNEL_OPEN {
            get {
                return ResourceManager.GetString("MC_IO_CHANNEL_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read Cold Junction Temp ERROR.
        /// </summary>
        internal static string MC_IO_COLD_TEMP_ERROR {
            get {
                return ResourceManager.GetString("MC_IO_COLD_TEMP_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Over Range.
        /// </summary>
        internal static string MC_IO_OVER_RANGE {
            get {
                return ResourceManager.GetString("MC_IO_OVER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short Circui.
        /// </summary>
        internal static string MC_IO_SHORT_CIRCUIT {
            get {
                return ResourceManager.GetString("MC_IO_SHORT_CIRCUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read Success.
        /// </summary>
        internal static string MC_IO_SUCCESS {
            get {
                return ResourceManager.GetString("MC_IO_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read Success.
        /// </summary>
        internal static string MC_IO_SUCCESSS {
            get {
                return ResourceManager.GetString("MC_IO_SUCCESSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under Range.
        /// </summary>
        internal static string MC_IO_UNDER_RANGE {
            get {
                return ResourceManager.GetString("MC_IO_UNDER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupport data.
        /// </summary>
        internal static string MC_IO_UNSUP_DATA {
            get {
                return ResourceManager.GetString("MC_IO_UNSUP_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lcd dsp inversion flag.
        /// </summary>
        internal static string MC_lcd_dsp_inversion_flag_help {
            get {
                return ResourceManager.GetString("MC_lcd_dsp_inversion_flag_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD Dsp Inversion Flag.
        /// </summary>
        internal static string MC_lcd_dsp_inversion_flag_label {
            get {
                return ResourceManager.GetString("MC_lcd_dsp_inversion_flag_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary LCD UI Format.
        /// </summary>
        internal static string MC_lcd_format {
            get {
                return ResourceManager.GetString("MC_lcd_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to format(1).
        /// </summary>
        internal static string MC_lcd_format_ui1 {
            get {
                return ResourceManager.GetString("MC_lcd_format_ui1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to format(3).
        /// </summary>
        internal static string MC_lcd_format_ui2 {
            get {
                return ResourceManager.GetString("MC_lcd_format_ui2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to format(3).
        /// </summary>
        internal static string MC_lcd_format_ui3 {
            get {
                return ResourceManager.GetString("MC_lcd_format_ui3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to format(1).
        /// </summary>
        internal static string MC_lcd_format_ui4 {
            get {
                return ResourceManager.GetString("MC_lcd_format_ui4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lcd set.
        /// </summary>
        internal static string MC_lcd_set {
            get {
                return ResourceManager.GetString("MC_lcd_set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lcd setup.
        /// </summary>
        internal static string MC_lcd_setup {
            get {
                return ResourceManager.GetString("MC_lcd_setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lcd source.
        /// </summary>
        internal static string MC_lcd_source {
            get {
                return ResourceManager.GetString("MC_lcd_source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Image Data.
        /// </summary>
        internal static string MC_lcd_source_ui1 {
            get {
                return ResourceManager.GetString("MC_lcd_source_ui1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 Temperature.
        /// </summary>
        internal static string MC_lcd_source_ui2 {
            get {
                return ResourceManager.GetString("MC_lcd_source_ui2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 2 Temperature.
        /// </summary>
        internal static string MC_lcd_source_ui3 {
            get {
                return ResourceManager.GetString("MC_lcd_source_ui3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference of Sensor 1 AD Vlaue - Sensor 2 AD Vlaue.
        /// </summary>
        internal static string MC_lcd_source_ui4 {
            get {
                return ResourceManager.GetString("MC_lcd_source_ui4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD UI Show Time.
        /// </summary>
        internal static string MC_lcd_time {
            get {
                return ResourceManager.GetString("MC_lcd_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD UI Show time.
        /// </summary>
        internal static string MC_lcd_time_help {
            get {
                return ResourceManager.GetString("MC_lcd_time_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD UI Number.
        /// </summary>
        internal static string MC_lcd_ui_num {
            get {
                return ResourceManager.GetString("MC_lcd_ui_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lcd user interface number (0-9).
        /// </summary>
        internal static string MC_lcd_ui_num_help {
            get {
                return ResourceManager.GetString("MC_lcd_ui_num_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave FixedMode Current（select Read Analog).
        /// </summary>
        internal static string MC_leave_fixed_mode {
            get {
                return ResourceManager.GetString("MC_leave_fixed_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Alarm.
        /// </summary>
        internal static string MC_Low_Alarm {
            get {
                return ResourceManager.GetString("MC_Low_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Alarm Current.
        /// </summary>
        internal static string MC_Low_Alarm_Current {
            get {
                return ResourceManager.GetString("MC_Low_Alarm_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to low current alarm value.
        /// </summary>
        internal static string MC_low_current_alarm_value {
            get {
                return ResourceManager.GetString("MC_low_current_alarm_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to low current alarm value.(3.8&lt;=low_current_alarm_value&lt;=4.2) Default: 3.9.
        /// </summary>
        internal static string MC_low_current_alarm_value_help {
            get {
                return ResourceManager.GetString("MC_low_current_alarm_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to low current saturation value.
        /// </summary>
        internal static string MC_low_current_sat_value {
            get {
                return ResourceManager.GetString("MC_low_current_sat_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to low current saturation (Low Alarm Value*0.4055833264006333+1.9582534959200107). Default: 3.8.
        /// </summary>
        internal static string MC_low_current_sat_value_help {
            get {
                return ResourceManager.GetString("MC_low_current_sat_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Saturation Current.
        /// </summary>
        internal static string MC_Low_Saturation_Current {
            get {
                return ResourceManager.GetString("MC_Low_Saturation_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowe  and upper trim completed.
        /// </summary>
        internal static string MC_Lowe__and_upper_trim_completed {
            get {
                return ResourceManager.GetString("MC_Lowe_ and_upper_trim_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowe and upper trim completed.
        /// </summary>
        internal static string MC_Lowe_and_upper_trim_completed {
            get {
                return ResourceManager.GetString("MC_Lowe_and_upper_trim_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to measured value.
        /// </summary>
        internal static string MC_measured_value {
            get {
                return ResourceManager.GetString("MC_measured_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hotbackmode.
        /// </summary>
        internal static string MC_method_restore_hotbackmode {
            get {
                return ResourceManager.GetString("MC_method_restore_hotbackmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To restore Factory Calibration and Device Configuration.
        /// </summary>
        internal static string MC_method_restore_to_default_factory {
            get {
                return ResourceManager.GetString("MC_method_restore_to_default_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to restore_to_factory.
        /// </summary>
        internal static string MC_method_restore_to_factory {
            get {
                return ResourceManager.GetString("MC_method_restore_to_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To save as same as current Factory Calibration and Device Configuration.
        /// </summary>
        internal static string MC_method_save_as_factory {
            get {
                return ResourceManager.GetString("MC_method_save_as_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SET Sensor 1 RTD Calibrate.
        /// </summary>
        internal static string MC_method_sensor_1_RTD_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_RTD_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SET Sensor 1 TC Calibrate.
        /// </summary>
        internal static string MC_method_sensor_1_TC_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_TC_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Calibrate Sensor 1 Two wire Compensation.
        /// </summary>
        internal static string MC_method_sensor_1_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_1_two_wire_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SET Sensor 2 RTD Calibrate.
        /// </summary>
        internal static string MC_method_sensor_2_RTD_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_RTD_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SET Sensor 2 TC Calibrate.
        /// </summary>
        internal static string MC_method_sensor_2_TC_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_TC_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Calibrate Sensor 2 Two wire Compensation.
        /// </summary>
        internal static string MC_method_sensor_2_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_2_two_wire_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To checking the accuracy of the device.
        /// </summary>
        internal static string MC_method_sensor_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Calibrate Sensor Linear Calibrate.
        /// </summary>
        internal static string MC_method_sensor_linear_calibrate {
            get {
                return ResourceManager.GetString("MC_method_sensor_linear_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Calibrate Zero of Two wire Compensation.
        /// </summary>
        internal static string MC_method_two_wire_zero_calibrate {
            get {
                return ResourceManager.GetString("MC_method_two_wire_zero_calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Point Calibration.
        /// </summary>
        internal static string MC_multi_point_calibration {
            get {
                return ResourceManager.GetString("MC_multi_point_calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NO Compensaion.
        /// </summary>
        internal static string MC_NO_Compensaion {
            get {
                return ResourceManager.GetString("MC_NO_Compensaion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal Display.
        /// </summary>
        internal static string MC_Normal_Display {
            get {
                return ResourceManager.GetString("MC_Normal_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operations options.
        /// </summary>
        internal static string MC_operation_options {
            get {
                return ResourceManager.GetString("MC_operation_options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original Device Variable Number.
        /// </summary>
        internal static string MC_original_device_variable_number {
            get {
                return ResourceManager.GetString("MC_original_device_variable_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to original Device Variable Value.
        /// </summary>
        internal static string MC_original_device_variable_value {
            get {
                return ResourceManager.GetString("MC_original_device_variable_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pvrange.
        /// </summary>
        internal static string MC_pvrange {
            get {
                return ResourceManager.GetString("MC_pvrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read.
        /// </summary>
        internal static string MC_read {
            get {
                return ResourceManager.GetString("MC_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Factory Calibration.
        /// </summary>
        internal static string MC_Restore_factory_Calibration {
            get {
                return ResourceManager.GetString("MC_Restore_factory_Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore factory calibration completed.
        /// </summary>
        internal static string MC_Restore_factory_calibration_completed {
            get {
                return ResourceManager.GetString("MC_Restore_factory_calibration_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore To Default Factory.
        /// </summary>
        internal static string MC_restore_to_default_factory {
            get {
                return ResourceManager.GetString("MC_restore_to_default_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore To Factory.
        /// </summary>
        internal static string MC_restore_to_factory {
            get {
                return ResourceManager.GetString("MC_restore_to_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to restore to hotbackmode.
        /// </summary>
        internal static string MC_restore_to_hotbackmode {
            get {
                return ResourceManager.GetString("MC_restore_to_hotbackmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to restore to hotbackmode succeed.
        /// </summary>
        internal static string MC_restore_to_hotbackmode_succeed {
            get {
                return ResourceManager.GetString("MC_restore_to_hotbackmode_succeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RestoreIndex.
        /// </summary>
        internal static string MC_RestoreIndex {
            get {
                return ResourceManager.GetString("MC_RestoreIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RJ Temp.
        /// </summary>
        internal static string MC_RJ_Temp {
            get {
                return ResourceManager.GetString("MC_RJ_Temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTD Enable.
        /// </summary>
        internal static string MC_RTD_Enable {
            get {
                return ResourceManager.GetString("MC_RTD_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrate rtd failed.
        /// </summary>
        internal static string MC_rtd_failed {
            get {
                return ResourceManager.GetString("MC_rtd_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrate rtd succeed.
        /// </summary>
        internal static string MC_rtd_succeed {
            get {
                return ResourceManager.GetString("MC_rtd_succeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to save as factory.
        /// </summary>
        internal static string MC_save_as_factory {
            get {
                return ResourceManager.GetString("MC_save_as_factory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an funtion to set up your Device.
        /// </summary>
        internal static string MC_Select_an_funtion_to_set_up_your_device {
            get {
                return ResourceManager.GetString("MC_Select_an_funtion_to_set_up_your_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sensor 1 ADC value.
        /// </summary>
        internal static string MC_sensor_1_ADC_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_ADC_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to whether the sensor 1 ADC measured value is much smaller than the lower limit or much larger than the upper limit.
        /// </summary>
        internal static string MC_sensor_1_ADC_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_ADC_value_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor 1 Calibrate.
        /// </summary>
        internal static string MC_sensor_1_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_1_calibrate", resourceCulture);
            }
        }
    }
}
