/*
 * Runs a four-step RTD calibration for sensor 2 over HART, with the same flow as the sensor 1
 * version but different values. It writes to sensor_2_calibrate, sends command 137 with 1 and
 * command 138 with 5, and reads sensor_calibrate_result_code5. Each step shows its MC_step prompt,
 * writes 2 to property 17, sends 137, pauses two seconds, sends 138, and reads property 17 of the
 * result parameter. The first nonzero command status or nonzero result code ends the run with the
 * failure text. The loop-removal text always comes first, and the loop-return text closes every
 * path.
 */
using System;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using System.Globalization;
using System.Threading;
namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// HART method that the base class runs through DoExecute. With no fields, each run takes all
    /// of its data from DeviceModel.
    /// </summary>
    class Sensor2RTDCalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Passes every argument to HartMethodBase unchanged.
        /// </summary>
        public Sensor2RTDCalibrateMethod(string name, SydaRio.DtmManager.FdtIntegration.DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        { }

        /// <summary>
        /// Runs synchronously on the calling thread. If all four steps are reached, the sleeps
        /// alone block that thread for 8 seconds (4 × 2000 ms).
        /// </summary>
        public override void DoExecute()
        {
            // All texts are translated before any command is sent, so the lookups run even when
            // the first step fails.
            ResourceToken msg2 = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopstring = this.DeviceModel.ResourceProvider.TranslateToken(msg2);

            ResourceToken msg1 = new ResourceToken("", "remove_loop_from_auto");
            string cmdstring = this.DeviceModel.ResourceProvider.TranslateToken(msg1);

            // The MC_step1 to MC_step4 prompts are shown one per step, in order, and only while
            // every earlier step has passed.
            ResourceToken msg3 = new ResourceToken("", "MC_step1");
            string step1_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg3);
            ResourceToken msg4 = new ResourceToken("", "MC_step2");
            string step2_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg4);
            ResourceToken msg5 = new ResourceToken("", "MC_step3");
            string step3_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg5);
            ResourceToken msg6 = new ResourceToken("", "MC_step4");
            string step4_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg6);
            ResourceToken msg7 = new ResourceToken("", "MC_rtd_failed");
            string msg_failed = this.DeviceModel.ResourceProvider.TranslateToken(msg7);
            ResourceToken msg8 = new ResourceToken("", "MC_rtd_succeed");
            string msg_succeed = this.DeviceModel.ResourceProvider.TranslateToken(msg8);

            // Both parameter objects are reused by all four steps. calisParameter is written
            // before each 137, and resultParameter is read after each successful 138.
            IParameter calisParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_2_calibrate");
            IParameter resultParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code5");
            // The loop-removal text comes before any write or command in the sequence.
            BuiltInExecutor.RunAcknowledge(cmdstring);
            BuiltInExecutor.RunAcknowledge(step1_sensor1);
            // Written before each of the four 137 commands, always with 2. The sensor 2 TC method
            // writes 1 to this same parameter.
            calisParameter.SetProperty<uint>(17, 2);
            // The second argument is 1, where the sensor 1 methods send 137 with 0.
            HartStatus result = SendCommand(137, 1);
            // Null becomes 0 and counts as success. A status of 3, for example, gives level 3 and
            // leads to failure.
            int level = (int)(result.CommandStatus ?? 0);
            if (level != 0)
            {
                // Failure stops the sequence after the failure text and the loop text.
                BuiltInExecutor.RunAcknowledge(msg_failed);
                BuiltInExecutor.RunAcknowledge(loopstring);
            }
            else
            {
                // Two-second pause between 137 and 138; without it, 138 would follow 137 at once.
                Thread.Sleep(2000);
                // The 5 matches the suffix of sensor_calibrate_result_code5, which is read next.
                result = SendCommand(138, 5);
                level = (int)(result.CommandStatus ?? 0);
                if (level != 0)
                {
                    BuiltInExecutor.RunAcknowledge(msg_failed);
                    BuiltInExecutor.RunAcknowledge(loopstring);
                }
                else
                {
                    // Read only after 138 returned status 0. The step passes only if this is also
                    // 0.
                    UInt32 test = resultParameter.GetProperty<UInt32>(17);
                    if (test != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(msg_failed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }
                    else
                    {
                        // Step 2 repeats step 1, apart from the prompt.
                        BuiltInExecutor.RunAcknowledge(step2_sensor1);
                        calisParameter.SetProperty<uint>(17, 2);
                        result = SendCommand(137, 1);
                        level = (int)(result.CommandStatus ?? 0);
                        if (level != 0)
                        {
                            BuiltInExecutor.RunAcknowledge(msg_failed);
                            BuiltInExecutor.RunAcknowledge(loopstring);
                        }
                        else
                        {
                            Thread.Sleep(2000);
                            result = SendCommand(138, 5);
                            level = (int)(result.CommandStatus ?? 0);
                            if (level != 0)
                            {
                                BuiltInExecutor.RunAcknowledge(msg_failed);
                                BuiltInExecutor.RunAcknowledge(loopstring);
                            }
                            else
                            {
                                test = resultParameter.GetProperty<UInt32>(17);
                                if (test != 0)
                                {
                                    BuiltInExecutor.RunAcknowledge(msg_failed);
                                    BuiltInExecutor.RunAcknowledge(loopstring);
                                }
                                else
                                {
                                    // Step 3 follows the same pattern.
                                    BuiltInExecutor.RunAcknowledge(step3_sensor1);
                                    calisParameter.SetProperty<uint>(17, 2);
                                    result = SendCommand(137, 1);
                                    level = (int)(result.CommandStatus ?? 0);
                                    if (level != 0)
                                    {
                                        BuiltInExecutor.RunAcknowledge(msg_failed);
                                        BuiltInExecutor.RunAcknowledge(loopstring);
                                    }
                                    else
                                    {
                                        Thread.Sleep(2000);
                                        result = SendCommand(138, 5);
                                        level = (int)(result.CommandStatus ?? 0);
                                        if (level != 0)
                                        {
                                            BuiltInExecutor.RunAcknowledge(msg_failed);
                                            BuiltInExecutor.RunAcknowledge(loopstring);
                                        }
                                        else
                                        {
                                            test = resultParameter.GetProperty<UInt32>(17);
                                            if (test != 0)
                                            {
                                                BuiltInExecutor.RunAcknowledge(msg_failed);
                                                BuiltInExecutor.RunAcknowledge(loopstring);
                                            }
                                            else
                                            {
                                                // Step 4 is the final step.
                                                BuiltInExecutor.RunAcknowledge(step4_sensor1);
                                                calisParameter.SetProperty<uint>(17, 2);
                                                result = SendCommand(137, 1);
                                                level = (int)(result.CommandStatus ?? 0);
                                                if (level != 0)
                                                {
                                                    BuiltInExecutor.RunAcknowledge(msg_failed);
                                                    BuiltInExecutor.RunAcknowledge(loopstring);
                                                }
                                                else
                                                {
                                                    Thread.Sleep(2000);
                                                    result = SendCommand(138, 5);
                                                    level = (int)(result.CommandStatus ?? 0);
                                                    if (level != 0)
                                                    {
                                                        BuiltInExecutor.RunAcknowledge(msg_failed);
                                                        BuiltInExecutor.RunAcknowledge(loopstring);
                                                    }
                                                    else
                                                    {
                                                        // Last result check; the success text depends on
                                                        // this being 0.
                                                        test = resultParameter.GetProperty<UInt32>(17);
                                                        if (test != 0)
                                                        {
                                                            BuiltInExecutor.RunAcknowledge(msg_failed);
                                                            BuiltInExecutor.RunAcknowledge(loopstring);
                                                        }
                                                        else
                                                        {
                                                            // Reached only after eight zero-status commands and
                                                            // four zero result codes.
                                                            BuiltInExecutor.RunAcknowledge(msg_succeed);
                                                            BuiltInExecutor.RunAcknowledge(loopstring);
                                                           
                                                        }


                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }


                        }
                    }


                }
            }
        }

    }
}
