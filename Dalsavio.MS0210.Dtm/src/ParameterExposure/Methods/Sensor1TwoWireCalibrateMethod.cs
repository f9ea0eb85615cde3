/*
 * Runs a one-step two-wire zero calibration for sensor 1 over HART. After the loop-removal and
 * MC_two_wire_zero prompts, it writes 1 to property 17 of sensor_1_two_wire_calibrate, sends
 * command 136 with 0, waits one second, sends 138 with 0, and then checks property 17 of
 * sensor_calibrate_result_code0. A nonzero command status or nonzero result code shows the failure
 * text; otherwise the success text is shown. Every path ends with the loop-return text.
 */
using System;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using System.Globalization;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    class Sensor1TwoWireCalibrateMethod : HartMethodBase
    {
        public Sensor1TwoWireCalibrateMethod(string name, SydaRio.DtmManager.FdtIntegration.DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        { }

        public override void DoExecute()
        {
            ResourceToken msg2 = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopstring = this.DeviceModel.ResourceProvider.TranslateToken(msg2);

            ResourceToken msg1 = new ResourceToken("", "remove_loop_from_auto");
            string cmdstring = this.DeviceModel.ResourceProvider.TranslateToken(msg1);

            ResourceToken msg3 = new ResourceToken("", "MC_two_wire_zero");
            string step1_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg3);

            ResourceToken msg4 = new ResourceToken("", "MC_two_wire_zero_Failed");
            string msg_failed = this.DeviceModel.ResourceProvider.TranslateToken(msg4);
            ResourceToken msg5 = new ResourceToken("", "MC_two_wire_zero_Succeed");
            string msg_succeed = this.DeviceModel.ResourceProvider.TranslateToken(msg5);

            IParameter calisParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_two_wire_calibrate");
            IParameter resultParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code0");
            BuiltInExecutor.RunAcknowledge(cmdstring);
            BuiltInExecutor.RunAcknowledge(step1_sensor1);
            // Written once, before 136. This method uses its own two-wire parameter, not
            // sensor_1_calibrate.
            calisParameter.SetProperty<uint>(17, 1);
            // Sends command 136, whereas the RTD and TC methods send 137 at this point.
            HartStatus result = SendCommand(136, 0);
            // A null status is folded to 0 and counts as success; any nonzero value takes the
            // failure branch.
            int level = (int)(result.CommandStatus ?? 0);
            if (level != 0)
            {
                BuiltInExecutor.RunAcknowledge(msg_failed);
                BuiltInExecutor.RunAcknowledge(loopstring);
            }
            else
            {
                // The pause here is 1000 ms, half of the 2000 ms used by every other method shown,
                // including the sensor 2 two-wire one.
                System.Threading.Thread.Sleep(1000);
                // The 0 matches sensor_calibrate_result_code0, which is read next.
                result = SendCommand(138, 0);
                level = (int)(result.CommandStatus ?? 0);
                if (level != 0)
                {
                    BuiltInExecutor.RunAcknowledge(msg_failed);
                    BuiltInExecutor.RunAcknowledge(loopstring);
                }
                else
                {
                    // Read only after 138 returned status 0. A nonzero result code means failure
                    // even though both commands were accepted.
                    UInt32 test = resultParameter.GetProperty<UInt32>(17);
                    if (test != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(msg_failed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }
                    else
                    {

                        // Reached only with two zero statuses and a zero result code.
                        BuiltInExecutor.RunAcknowledge(msg_succeed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }

                }
            }
        }
    }
}
