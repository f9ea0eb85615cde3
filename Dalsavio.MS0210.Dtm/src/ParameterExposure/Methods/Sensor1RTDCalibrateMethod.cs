/*
 * Runs a four-step RTD calibration for sensor 1 over HART, with operator prompts between the
 * steps. All texts and both device parameters are fetched first. Each step then does the same
 * thing in order: show its prompt, write 2 to property 17 of sensor_1_calibrate, send command 137,
 * pause two seconds, send command 138 with 4, and read property 17 of
 * sensor_calibrate_result_code4. The first nonzero command status or nonzero result code stops the
 * sequence with the failure text. The loop-removal text opens every run, and the loop-return text
 * closes every path, whether the run succeeds or fails.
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
    /// HART method that the base class runs through DoExecute. The class has no fields, so each run
    /// reads everything it needs from DeviceModel again.
    /// </summary>
    class Sensor1RTDCalibrateMethod : HartMethodBase
    {
        /// <summary>
        /// Hands every argument to HartMethodBase unchanged; the class adds no setup of its own.
        /// </summary>
        public Sensor1RTDCalibrateMethod(string name, SydaRio.DtmManager.FdtIntegration.DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        { }

        /// <summary>
        /// Runs the whole sequence synchronously on the calling thread. If all four steps are
        /// reached, the Thread.Sleep calls alone block that thread for 8 seconds (4 × 2000 ms), on
        /// top of command round trips and acknowledgments.
        /// </summary>
        public override void DoExecute()
        {
            // Every text is translated here, before any command is sent, so the branches below
            // only pass ready strings to RunAcknowledge. All eight lookups run even when the first
            // command fails.
            ResourceToken msg2 = new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopstring = this.DeviceModel.ResourceProvider.TranslateToken(msg2);

            ResourceToken msg1 = new ResourceToken("", "remove_loop_from_auto");
            string cmdstring = this.DeviceModel.ResourceProvider.TranslateToken(msg1);

            // The four step prompts are shown in this order, one per step. A prompt is shown only
            // if every earlier step passed.
            ResourceToken msg3 = new ResourceToken("", "MC_step1_sensor1");
            string step1_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg3);
            ResourceToken msg4 = new ResourceToken("", "MC_step2_sensor1");
            string step2_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg4);
            ResourceToken msg5 = new ResourceToken("", "MC_step3_sensor1");
            string step3_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg5);
            ResourceToken msg6 = new ResourceToken("", "MC_step4_sensor1");
            string step4_sensor1 = this.DeviceModel.ResourceProvider.TranslateToken(msg6);
            ResourceToken msg7 = new ResourceToken("", "MC_rtd_failed");
            string msg_failed = this.DeviceModel.ResourceProvider.TranslateToken(msg7);
            ResourceToken msg8 = new ResourceToken("", "MC_rtd_succeed");
            string msg_succeed = this.DeviceModel.ResourceProvider.TranslateToken(msg8);

            // Both parameters come from the online dataset. All four steps reuse the same two
            // objects: calisParameter is written before each command 137, and resultParameter is
            // read after each successful command 138.
            IParameter calisParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_1_calibrate");
            IParameter resultParameter = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("sensor_calibrate_result_code4");
            // The loop-removal text comes before any parameter write or device command in the
            // sequence.
            BuiltInExecutor.RunAcknowledge(cmdstring);
            BuiltInExecutor.RunAcknowledge(step1_sensor1);
            // This write is repeated before each of the four 137 commands, always with 2. The TC
            // methods write 1 to a parameter of the same name instead.
            calisParameter.SetProperty<uint>(17, 2);
            // The second argument is 0 here; the sensor 2 RTD method sends 137 with 1 instead.
            HartStatus result=SendCommand(137,0);
            // A null CommandStatus is folded to 0 and so counts as success. A status of 5, for
            // example, gives level 5 and takes the failure branch.
            int level = (int)(result.CommandStatus ?? 0);
            if (level != 0)
            {
                // A failure ends the method: the failure text, then the loop text, and no later
                // step runs.
                BuiltInExecutor.RunAcknowledge(msg_failed);
                BuiltInExecutor.RunAcknowledge(loopstring);
            }
            else
            {
                // Two-second pause between 137 and 138. Without it, 138 would be sent as soon as
                // 137 returns.
                Thread.Sleep(2000);
                // The 4 matches the digit at the end of sensor_calibrate_result_code4, the
                // parameter read next. The sibling methods pair 0 through 5 with result_code0
                // through result_code5 in the same way.
                result = SendCommand(138, 4);
                level = (int)(result.CommandStatus ?? 0);
                if (level != 0)
                {
                    BuiltInExecutor.RunAcknowledge(msg_failed);
                    BuiltInExecutor.RunAcknowledge(loopstring);
                }
                else
                {
                    // Read only after 138 returned status 0. This value must also be 0 for the
                    // step to pass; any other value counts as failure, even though both commands
                    // were accepted.
                    UInt32 test = resultParameter.GetProperty<UInt32>(17);
                    if (test != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(msg_failed);
                        BuiltInExecutor.RunAcknowledge(loopstring);
                    }
                    else
                    {
                        // Step 2 repeats step 1 exactly, except for the prompt text.
                        BuiltInExecutor.RunAcknowledge(step2_sensor1);
                        calisParameter.SetProperty<uint>(17, 2);
                        result = SendCommand(137, 0);
                        level = (int)(result.CommandStatus ?? 0);
                        if (level != 0)
                        {
                            BuiltInExecutor.RunAcknowledge(msg_failed);
                            BuiltInExecutor.RunAcknowledge(loopstring);
                        }
                        else
                        {
                            Thread.Sleep(2000);
                            result = SendCommand(138, 4);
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
                                    // Step 3 follows the same pattern as steps 1 and 2.
                                    BuiltInExecutor.RunAcknowledge(step3_sensor1);
                                    calisParameter.SetProperty<uint>(17, 2);
                                    result = SendCommand(137, 0);
                                    level = (int)(result.CommandStatus ?? 0);
                                    if (level != 0)
                                    {
                                        BuiltInExecutor.RunAcknowledge(msg_failed);
                                        BuiltInExecutor.RunAcknowledge(loopstring);
                                    }
                                    else
                                    {
                                        Thread.Sleep(2000);
                                        result = SendCommand(138, 4);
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
                                                // Step 4 is the last step of the sequence.
                                                BuiltInExecutor.RunAcknowledge(step4_sensor1);
                                                calisParameter.SetProperty<uint>(17, 2);
                                                result = SendCommand(137, 0);
                                                level = (int)(result.CommandStatus ?? 0);
                                                if (level != 0)
                                                {
                                                    BuiltInExecutor.RunAcknowledge(msg_failed);
                                                    BuiltInExecutor.RunAcknowledge(loopstring);
                                                }
                                                else
                                                {
                                                    Thread.Sleep(2000);
                                                    result = SendCommand(138, 4);
                                                    level = (int)(result.CommandStatus ?? 0);
                                                    if (level != 0)
                                                    {
                                                        BuiltInExecutor.RunAcknowledge(msg_failed);
                                                        BuiltInExecutor.RunAcknowledge(loopstring);
                                                    }
                                                    else
                                                    {
                                                        // Final result check; the success text appears only
                                                        // if this reads 0.
                                                        test = resultParameter.GetProperty<UInt32>(17);
                                                        if (test != 0)
                                                        {
                                                            BuiltInExecutor.RunAcknowledge(msg_failed);
                                                            BuiltInExecutor.RunAcknowledge(loopstring);
                                                        }
                                                        else
                                                        {
                                                            // Reached only after all eight commands returned
                                                            // status 0 and all four result reads gave 0.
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
