/*
 * Runs a one-step TC calibration for sensor 1 over HART. After the loop-removal and MC_TC prompts,
 * it writes 1 to property 17 of sensor_1_calibrate, sends command 137 with 0, waits two seconds,
 * sends 138 with 2, and then checks property 17 of sensor_calibrate_result_code2. A nonzero
 * command status or nonzero result code shows the MC_TC_Failed text; otherwise the MC_TC_Succeed
 * text is shown. The loop-return text is shown last on every path.
 */
using System;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using System.Globalization;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    class Sensor1TCCalibrateMethod : HartMethodBase
    {
        public Sensor1TCCalibrateMethod(string name, SydaRio.DtmManager.FdtIntegration.DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        { }

        public override void DoExecute()
        {
            ResourceToken msg2 = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopstring = this.DeviceModel.ResourceProvider.TranslateToken(msg2);

            ResourceToken msg1 = new ResourceToken("", "remove_loop_from_auto");
            string cmdstring = this.DeviceModel.ResourceProvider.TranslateToken(msg1);

            ResourceToken msg3 = new ResourceToken("", "MC_TC");
            string step1_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg3);

            ResourceToken msg4 = new ResourceToken("", "MC_TC_Failed");
            string msg_failed = this.DeviceModel.ResourceProvider.TranslateToken(msg4);
            ResourceToken msg5 = new ResourceToken("", "MC_TC_Succeed");
            string msg_succeed = this.DeviceModel.ResourceProvider.TranslateToken(msg5);

            IParameter calisParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter resultParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code2");
            BuiltInExecutor.RunAcknowledge(cmdstring);
            BuiltInExecutor.RunAcknowledge(step1_sensor1);
            // Writes 1, where the sensor 1 RTD method writes 2 to the same parameter. This is the
            // only write, and it comes before the only 137.
            calisParameter.SetProperty<uint>(17, 1);
            HartStatus result = SendCommand(137, 0);
            // A null status becomes 0 and is treated as success; any nonzero status stops the
            // method at the failure text.
            int level = (int)(result.CommandStatus ?? 0);
            if (level != 0)
            {
                BuiltInExecutor.RunAcknowledge(msg_failed);
                BuiltInExecutor.RunAcknowledge(loopstring);
            }
            else
            {
                // Blocks the calling thread for two seconds, so 138 is not sent directly after
                // 137.
                System.Threading.Thread.Sleep(2000);
                // The 2 pairs with sensor_calibrate_result_code2, which is read next.
                result = SendCommand(138, 2);
                level = (int)(result.CommandStatus ?? 0);
                if (level != 0)
                {
                    BuiltInExecutor.RunAcknowledge(msg_failed);
                    BuiltInExecutor.RunAcknowledge(loopstring);
                }
                else
                {
                    // Read only once 138 has returned status 0. Any nonzero value fails the
                    // calibration even though both commands were accepted.
                    UInt32 test = resultParameter.GetProperty<UInt32>(17);
                    if (test != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(msg_failed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }
                    else
                    {

                        // Reached only with status 0 from both commands and a result code of 0.
                        BuiltInExecutor.RunAcknowledge(msg_succeed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }

                }
            }
        }
    }
}
