/*
 * Checks how the NCS-TT106 offline rules tie parameters together, through FrameRunner and the
 * printed Refused and also changed lines. The tests cover which values a linearization type
 * allows, how the input range picks the unit and limits, how unit changes convert limits, and how
 * AI blocks follow units and mode. The last test saves and reloads to show the chosen unit
 * survives.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt106p
{
    /// <summary>The branches of the NCS_TT106P offline rules: the transducer's linearization type and input range, the AI blocks' units and modes.</summary>
    public class OfflineRulesTests
    {
        [Fact]
        public void ThermocouplesTakeAReferenceJunctionAndResistanceThermometersAWiring()
        {
            // At the default linearization the reference junction type is refused. Type 133 allows
            // it and moves the limits (lower -200.00 to -210.00, upper to 1,200.00) but refuses
            // the sensor connection. Type 240 lowers the upper limit from 1,200.00 to 150.00,
            // makes the external value read only and accepts the connection.
            string output = FrameRunner.Run("create NCS-TT106", "set trans1_TT_1_rj_type 2", "set trans1_TT_1_lin_type 133", "set trans1_TT_1_rj_type 2",
                "set trans1_TT_1_external_rj_value 20", "set trans1_TT_1_sensor_connection 1", "set trans1_TT_1_lin_type 240",
                "info trans1_TT_1_external_rj_value", "set trans1_TT_1_sensor_connection 1");

            Assert.Contains("Refused: trans_temp_rj_type can't be changed.", output);
            Assert.Contains("also changed: trans1_TT_1_lower_sensor_limit = -210.00 unit_1001 (was -200.00)", output);
            Assert.Contains("trans1_TT_1_external_rj_value = 20.00", output);
            Assert.Contains("Refused: trans_temp_sensor_connection can't be changed.", output);
            Assert.Contains("also changed: trans1_TT_1_upper_sensor_limit = 150.00 unit_1001 (was 1,200.00)", output);
            Assert.Contains("MC_external_rj_fixd_value = 20.00 (read only)", output);
            Assert.Contains("trans1_TT_1_sensor_connection = trans_temp_sensor_connection_3_WIRE", output);
        }

        [Fact]
        public void WithoutLinearizationTheInputRangeSetsTheUnitAndLimits()
        {
            // The input range is refused until lin_type 0, which sets unit_1243 and limits of plus
            // or minus 100.00. Range 128 then sets unit_1281 and an upper limit of 500.00, leaving
            // 1281 as the only unit. Finally lin_type 102 returns the unit to unit_1001.
            string output = FrameRunner.Run("create NCS-TT106", "set trans1_TT_1_input_range 128", "set trans1_TT_1_lin_type 0",
                "set trans1_TT_1_input_range 128", "set trans1_TT_1_primary_value_unit 1001", "set trans1_TT_1_lin_type 102");

            Assert.Contains("Refused: trans_temp_input_range can't be changed.", output);
            Assert.Contains("also changed: trans1_TT_1_primary_value_unit = unit_1243 (was unit_1001)", output);
            Assert.Contains("also changed: trans1_TT_1_lower_sensor_limit = -100.00 unit_1243 (was -200.00)", output);
            Assert.Contains("also changed: trans1_TT_1_primary_value_unit = unit_1281 (was unit_1243)", output);
            Assert.Contains("also changed: trans1_TT_1_upper_sensor_limit = 500.00 unit_1281 (was 100.00)", output);
            Assert.Contains("Refused: The value 1001 is not one of the choices: 1281.", output);
            Assert.Contains("also changed: trans1_TT_1_primary_value_unit = unit_1001 (was unit_1281)", output);
        }

        [Fact]
        public void TemperatureUnitsConvertTheSensorLimits()
        {
            // Each change converts from the unit currently in force: 850.00 becomes 1,123.15 under
            // 1000, and 1,123.15 becomes 2,021.67 under 1003.
            string output = FrameRunner.Run("create NCS-TT106", "set trans1_TT_1_primary_value_unit 1000", "set trans1_TT_1_primary_value_unit 1003");

            Assert.Contains("also changed: trans1_TT_1_upper_sensor_limit = 1,123.15 unit_1000 (was 850.00)", output);
            Assert.Contains("also changed: trans1_TT_1_upper_sensor_limit = 2,021.67 unit_1003 (was 1,123.15)", output);
        }

        [Fact]
        public void AiUnitsFollowTheirScaleAndTheTransducerAndOutIsSetOnlyInManualMode()
        {
            // out_value is refused until target_mode 16. The out units and decimal point change
            // only AI 1's limits, so AI 2's hi_lim still reads 100.00 unit_1001. The transducer
            // unit carries over to AI 1's pv_upper.
            string output = FrameRunner.Run("create NCS-TT106", "set func_AI_1_out_value 5", "set func_AI_1_target_mode 16", "set func_AI_1_out_value 5",
                "set func_AI_1_out_units 1002", "set trans1_TT_1_primary_value_unit 1000", "set func_AI_1_out_decimal_point 4",
                "params offline func_AI_1_hi_lim", "params offline func_AI_1_pv_upper", "params offline func_AI_2_hi_lim");

            Assert.Contains("Refused: func_out_value can't be changed.", output);
            Assert.Contains("func_AI_1_out_value = 5.00 unit_1001", output);
            Assert.Contains("limit_hi                                 100.0000 unit_1002", output);
            Assert.Contains("func_pv_scale_upper_value                100.0000 unit_1000", output);
            Assert.Contains("limit_hi                                 100.00 unit_1001", output);
        }

        [Fact]
        public void ALoadedDtmShowsTheUnitThatTheRulesChoseBeforeTheSave()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                string output = FrameRunner.Run("create NCS-TT106 A1", "set trans1_TT_1_lin_type 0", "save " + file, "load " + file, "params offline sensor_limit");

                // Only the text after the load message is searched, so the limits must come from
                // the loaded DTM. If that message is missing, IndexOf gives -1 and Substring
                // throws.
                string loaded = output.Substring(output.IndexOf("Loaded " + file));
                Assert.Contains("trans_sensor_upper_limit                 100.00 unit_1243", loaded);
                Assert.Contains("trans_sensor_lower_limit                 -100.00 unit_1243", loaded);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
