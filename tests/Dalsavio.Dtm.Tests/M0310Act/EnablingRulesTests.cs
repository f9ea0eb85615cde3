using Xunit;

namespace Dalsavio.Dtm.Tests.M0310Act
{
    /// <summary>The special-variable rules: operation mode and actuator type enable or lock the parameters that depend on them.</summary>
    public class EnablingRulesTests
    {
        [Fact]
        public void ADisabledActuatorLocksTheCommandValuesAndAnOnOffActuatorEnablesThem()
        {
            string output = FrameRunner.Run("create M0310_ACT", "set Actuator_Type 1", "set Actuator_Type 0",
                "set Open_Command_Value 17", "set Actuator_Type 2", "set Open_Command_Value 18");

            Assert.Contains("Refused: MC_Open_Command_Value can't be changed.", output);
            Assert.Contains("Open_Command_Value = 18", output);
        }

        [Fact]
        public void NormalOperationModeLocksTheConfiguration()
        {
            string output = FrameRunner.Run("create M0310_ACT", "set Actuator_Type 1", "set operation_mode 1",
                "set Actuator_Type 2", "set Open_Command_Value 18", "set operation_mode 0", "set Actuator_Type 2");

            Assert.Contains("Refused: MC_Actuator_Type can't be changed.", output);
            Assert.Contains("Refused: MC_Open_Command_Value can't be changed.", output);
            Assert.Contains("Actuator_Type = MC_ON_OFF", output);
        }

        /// <summary>Online the device takes the mode, and the lock follows, though the actuator parameters it unlocks have no command of their own.</summary>
        [Fact]
        public void NormalOperationModeLocksTheConfigurationOnline()
        {
            string output = FrameRunner.Run("create M0310_ACT", "device M0310_ACT", "connect", "upload",
                "set online operation_mode 1", "set online Open_Command_Value 5", "set online operation_mode 0", "set online Open_Command_Value 6");

            Assert.Contains("Refused: MC_Open_Command_Value can't be changed.", output);
            Assert.Contains("Open_Command_Value = 6 (in the device)", output);
        }

        /// <summary>The same from the online editor: the mode's write leaves out what the rules only locked and no command writes.</summary>
        [Fact]
        public void NormalOperationModeLocksTheConfigurationFromTheOnlineEditor()
        {
            string output = FrameRunner.Run("create M0310_ACT", "device M0310_ACT", "connect", "upload", "open 6", "send init", "send register p",
                "send write p operation_mode 1", "send write p Open_Command_Value 5");

            Assert.DoesNotContain("No HART command writes", output);
            Assert.Contains("Error: MC_Open_Command_Value can't be changed.", output);
        }
    }
}
