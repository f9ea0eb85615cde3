/*
 * Runs a two-wire zero calibration of sensor 2 as a fixed sequence of operator prompts and device
 * commands. It shows two blocking acknowledgements and writes 1 to the calibrate parameter. It
 * then sends command 136, waits two seconds, sends command 138, and finally reads the calibration
 * result code. Any nonzero response status or nonzero result code leads to the failure message;
 * every path ends with the loop-may-be-returned-to-auto prompt. A cancel at any acknowledgement
 * throws MethodExecutionCancelledException out of RunAcknowledge. This method does not catch it,
 * so a cancel at the first two prompts stops the method before any command is sent.
 */
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Globalization;
using System.Threading;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Performs the two-wire zero calibration of sensor 2 using commands 136 and 138.
    /// </summary>
    internal class Sensor2TwoWireCalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Sensor2TwoWireCalibrateMethod" /> class.
        /// </summary>
        /// <param name="name">Name of the method.</param>
        /// <param name="deviceModel">The device model instance.</param>
        /// <param name="currentUiCulture">Cultural information of the DTM UI environment to be applied by method implementation.</param>
        /// <param name="methodEnvironment">The method environment.</param>
        public Sensor2TwoWireCalibrateMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Executes the method.
        /// </summary>
        public override void DoExecute()
        {
            // All prompt and result texts are translated up front from resource tokens, so every
            // branch below only passes ready strings to RunAcknowledge.
            string _acknowledgeMessage_loop_may_be_returned_to_auto = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "loop_may_be_returned_to_auto"));
            string _acknowledgeMessage_remove_loop_from_auto = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "remove_loop_from_auto"));
            string _acknowledgeMessage_sensor_2_two_wire_calibrate = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MC_two_wire_zero"));


            string _result0 = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MC_two_wire_zero_Failed"));
            string _result1 = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MC_two_wire_zero_Succeed"));


            // Both parameters are looked up by id in the online dataset; the parameter access
            // object is cast to IParameterBrowser to allow lookup by id.
            IParameter parameter = ((SydaRio.DtmManager.Parameter.ParameterAccess.IParameterBrowser)DeviceModel.OnlineDataset.ParameterAccess).GetParameter("sensor_2_two_wire_calibrate");
            IParameter parameteResult = ((SydaRio.DtmManager.Parameter.ParameterAccess.IParameterBrowser)DeviceModel.OnlineDataset.ParameterAccess).GetParameter("sensor_calibrate_result_code1");

            //移除环路

            BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_remove_loop_from_auto);
            //是否校准已移除
            BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_sensor_2_two_wire_calibrate);

            // The calibrate parameter is set to 1 as an unsigned value before command 136 is sent.
            parameter.SetProperty((ushort)SydaRio.DtmManager.Parameter.Properties.eParameterProperty.ePE_Value, (uint)1);
            //下发136
            var data = SendCommand(0x88, 0x01);
            // A null CommandStatus is treated as 0, so a response without a status counts as
            // success and the method goes on to the delay and command 138.
            var responseStatus = (byte)(data.CommandStatus ?? 0);

            if (responseStatus != 0)
            {
                BuiltInExecutor.RunAcknowledge(_result0);
                BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_loop_may_be_returned_to_auto);
            }
            else
            {
                //休眠2s
                System.Threading.Thread.Sleep(2000);
                //下发138
                data = SendCommand(0x8A, 0x01);
                // The same status check is repeated for command 138, so a failure here also ends
                // with the failure and loop-to-auto prompts.
                responseStatus = (byte)(data.CommandStatus ?? 0);
                if (responseStatus != 0)
                {
                    BuiltInExecutor.RunAcknowledge(_result0);
                    BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_loop_may_be_returned_to_auto);
                }
                else
                {
                    // The result code is read only after both commands returned status 0; a
                    // nonzero code still means failure.
                    uint res = parameteResult.GetProperty<uint>((ushort)SydaRio.DtmManager.Parameter.Properties.eParameterProperty.ePE_Value);
                    if (res != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(_result0);
                        BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_loop_may_be_returned_to_auto);
                    }
                    else
                    {
                        // The success message is reached only when both statuses and the result
                        // code are 0.
                        BuiltInExecutor.RunAcknowledge(_result1);
                        BuiltInExecutor.RunAcknowledge(_acknowledgeMessage_loop_may_be_returned_to_auto);
                    }
                }

            }
        }
    }
}
