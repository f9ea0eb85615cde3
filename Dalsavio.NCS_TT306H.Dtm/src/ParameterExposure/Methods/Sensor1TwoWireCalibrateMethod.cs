/*
 * Runs a guided two-wire zero calibration for sensor 1 over HART. The user acknowledges two
 * prompts. The method then writes the full two-wire mode into a parameter, sends an adjust
 * command, waits one second, sends a result query and checks the result code parameter. Failure
 * can come from the adjust status, the query status or the stored result code, in that order.
 * Every path ends with an outcome message followed by the loop message.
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
  /// Two wire zero calibrate for sensor 1
  /// </summary>
  internal class Sensor1TwoWireCalibrateMethod : HartMethodBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Sensor1TwoWireCalibrateMethod"/> class.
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
    public Sensor1TwoWireCalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
      : base(name, deviceModel, currentUiCulture, methodEnvironment)
    {
    }

    /// <summary>
    /// Execute two wire zero calibrate function
    /// </summary>
    public override void DoExecute()
    {
        // This message is the last acknowledgement on every exit path, whatever the outcome.
        ResourceToken token1 = new ResourceToken("", "loop_may_be_returned_to_auto");
        string tips1 = this.DeviceModel.ResourceProvider.TranslateToken(token1);

        ResourceToken token2 = new ResourceToken("", "remove_loop_from_auto");
        string tips2 = this.DeviceModel.ResourceProvider.TranslateToken(token2);


        ResourceToken token3 = new ResourceToken("", "MC_two_wire_zero");
        string tips3 = this.DeviceModel.ResourceProvider.TranslateToken(token3);

        ResourceToken token4 = new ResourceToken("", "MC_two_wire_zero_Failed");
        string tips4 = this.DeviceModel.ResourceProvider.TranslateToken(token4);

        ResourceToken token5 = new ResourceToken("", "MC_two_wire_zero_Succeed");
        string tips5 = this.DeviceModel.ResourceProvider.TranslateToken(token5);

        // Both parameters are looked up by name through the online dataset's parameter access,
        // cast to IParameterBrowser. The input parameter is written before the adjust command, and
        // the result parameter is read after the result query.
        IParameter paraInput = ((IParameterBrowser)(this.DeviceModel.OnlineDataset.ParameterAccess))
                     .GetParameter("sensor_1_two_wire_calibrate");

        IParameter paraResult = ((IParameterBrowser)(this.DeviceModel.OnlineDataset.ParameterAccess))
                     .GetParameter("sensor_calibrate_result_code0");

        // Both acknowledgements complete before any value is written or sent, so nothing reaches
        // the device until the user has confirmed.
        BuiltInExecutor.RunAcknowledge(tips2);
        BuiltInExecutor.RunAcknowledge(tips3);

        // The mode value is set before SendCommand, so the adjust command goes out after it.
        paraInput.SetProperty<uint>(PropertyType.Value, (uint)MCEnum_SensorTwoWire.Enum_FULL_TWO_WIRE);

        // The byte cast keeps the low eight bits, so ret lies in 0 to 255. A status with no value
        // reads as zero through GetValueOrDefault and takes the success branch.
        int ret = (byte)SendCommand(HARTCommand.XTRA_Sensor_Two_Wire_Asjust, 0).CommandStatus.GetValueOrDefault();

        if (ret != 0)
        {
            BuiltInExecutor.RunAcknowledge(tips4);
            BuiltInExecutor.RunAcknowledge(tips1);
        }
        else
        {
            // This blocks the calling thread for one second between the adjust command and the
            // result query.
            Thread.Sleep(1000);
            ret = (byte)SendCommand(HARTCommand.XTRA_Sensor_Calibrate_Result, 0).CommandStatus.GetValueOrDefault();

            if (ret != 0)
            {
                BuiltInExecutor.RunAcknowledge(tips4);
                BuiltInExecutor.RunAcknowledge(tips1);
            }
            else
            {
                // This is reached only when the query returned status 0. Any value other than the
                // SUCCESS constant is reported with the failure message.
                uint success = paraResult.GetProperty<uint>(PropertyType.Value);

                if (success != (uint)MCEnum_SensorCalibrateResult.Enum_Result_SUCCESS)
                {
                    BuiltInExecutor.RunAcknowledge(tips4);
                    BuiltInExecutor.RunAcknowledge(tips1);
                }
                else
                {
                    BuiltInExecutor.RunAcknowledge(tips5);
                    BuiltInExecutor.RunAcknowledge(tips1);
                }
            }
        }
      }
  }
}
