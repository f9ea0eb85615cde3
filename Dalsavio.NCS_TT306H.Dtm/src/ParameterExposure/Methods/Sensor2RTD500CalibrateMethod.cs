/*
 * Runs a guided RTD calibration for sensor 2 over HART, showing the step-2 prompt. After two
 * acknowledged prompts, the method writes the sensor-2 selection into the calibrate parameter and
 * sends the calibrate command. It waits two seconds, then sends a result query and checks result
 * code 5 against SUCCESS. Apart from the step prompt shown, the flow, values and commands match
 * the other sensor 2 RTD methods. The loop message is always the final acknowledgement.
 */
using System.Reflection;
using System.Globalization;
using System.Threading;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Exceptions;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.FdtIntegration;
using Fdt.Communication.Hart;
using Dalsavio.NCS_TT306H.Dtm.Resources;


namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
  /// <summary>
  /// RTD  500 Ohm Calibrate method
  /// </summary>
  internal class Sensor2RTD500CalibrateMethod : HartMethodBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Sensor2RTD500CalibrateMethod"/> class.
    /// </summary>
    /// <param name="name">
    /// The name.
    /// </param>
    /// <param name="deviceModel">
    /// The device model.
    /// </param>
    /// <param name="currentUiCulture">
    /// The current ui culture.
    /// </param>
    /// <param name="methodEnvironment">
    /// The method environment.
    /// </param>
    public Sensor2RTD500CalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
      : base(name, deviceModel, currentUiCulture, methodEnvironment)
    {
    }

    /// <summary>
    /// Execute RTD  500 calibrate
    /// </summary>
    public override void DoExecute()
    {
        // This message is shown last on every exit path, after the outcome message.
        ResourceToken token1 = new ResourceToken("", "loop_may_be_returned_to_auto");
        string tips1 = this.DeviceModel.ResourceProvider.TranslateToken(token1);

        ResourceToken token2 = new ResourceToken("", "remove_loop_from_auto");
        string tips2 = this.DeviceModel.ResourceProvider.TranslateToken(token2);


        // Of the four step prompts translated here, only tips4 is displayed to the user.
        ResourceToken token3 = new ResourceToken("", "MC_step1_sensor2");
        string tips3 = this.DeviceModel.ResourceProvider.TranslateToken(token3);

        ResourceToken token4 = new ResourceToken("", "MC_step2_sensor2");
        string tips4 = this.DeviceModel.ResourceProvider.TranslateToken(token4);

        ResourceToken token5 = new ResourceToken("", "MC_step3_sensor2");
        string tips5 = this.DeviceModel.ResourceProvider.TranslateToken(token5);

        ResourceToken token6 = new ResourceToken("", "MC_step4_sensor2");
        string tips6 = this.DeviceModel.ResourceProvider.TranslateToken(token6);

        ResourceToken token7 = new ResourceToken("", "MC_rtd_failed");
        string tips7 = this.DeviceModel.ResourceProvider.TranslateToken(token7);

        ResourceToken token8 = new ResourceToken("", "MC_rtd_succeed");
        string tips8 = this.DeviceModel.ResourceProvider.TranslateToken(token8);

        // The parameters are looked up by name in the online dataset through the IParameterBrowser
        // cast.
        IParameter paraInput = ((IParameterBrowser)(this.DeviceModel.OnlineDataset.ParameterAccess))
                     .GetParameter("sensor_2_calibrate");

        IParameter paraResult = ((IParameterBrowser)(this.DeviceModel.OnlineDataset.ParameterAccess))
                     .GetParameter("sensor_calibrate_result_code5");

        // Both acknowledgements complete before the write, so the device is untouched until the
        // user confirms.
        BuiltInExecutor.RunAcknowledge(tips2);
        BuiltInExecutor.RunAcknowledge(tips4);

        // The selection is set before the command is sent, so the command follows this write.
        paraInput.SetProperty<uint>(PropertyType.Value, (uint)MCEnum_SensorCalibrate.Enum_TC_SENSOR2);

        // The byte cast keeps the low eight bits of the status. A status with no value reads as
        // zero through GetValueOrDefault and counts as success.
        int ret = (byte)SendCommand(HARTCommand.XTRA_RTD_Zero_Calibrate, 1).CommandStatus.GetValueOrDefault();

        if (ret != 0)
        {
            BuiltInExecutor.RunAcknowledge(tips7);
            BuiltInExecutor.RunAcknowledge(tips1);
        }
        else
        {
            // This pauses the calling thread for two seconds before the result query.
            Thread.Sleep(2000);
            // Index 5 here is the same number as the suffix of sensor_calibrate_result_code5,
            // which is read below.
            ret = (byte)SendCommand(HARTCommand.XTRA_Sensor_Calibrate_Result, 5).CommandStatus.GetValueOrDefault();

            if (ret != 0)
            {
                BuiltInExecutor.RunAcknowledge(tips7);
                BuiltInExecutor.RunAcknowledge(tips1);
            }
            else
            {
                // This is reached only when the query status was 0. Every value except the SUCCESS
                // constant is reported as failure.
                uint success = paraResult.GetProperty<uint>(PropertyType.Value);

                if (success != (uint)MCEnum_SensorCalibrateResult.Enum_Result_SUCCESS)
                {
                    BuiltInExecutor.RunAcknowledge(tips7);
                    BuiltInExecutor.RunAcknowledge(tips1);
                }
                else
                {
                    BuiltInExecutor.RunAcknowledge(tips8);
                    BuiltInExecutor.RunAcknowledge(tips1);
                }
            }
        }
      }
    }
}
