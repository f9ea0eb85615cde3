/*
 * Runs a two-point sensor trim against a reference pressure. After two warnings it sends HART
 * command 15, then command 183 with the reference at the lower range value. It checks that the
 * measured pressure lies within 2% of span of that value, then sends command 182 with Index_182
 * set to 0. The same steps follow for the upper range value, with Index_182 set to 1. Any nonzero
 * status from commands 15 or 183, and any status from 182 other than 0, 5 or 6, shows the code and
 * an abort message and ends the method. Statuses 5 and 6 from command 182 repeat that step.
 */
using Fdt.Communication.Hart;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;

using System.Collections.Generic;
using System.Globalization;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Help;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Represents a trim sensor method.
    /// </summary>
    internal class TrimSensor : HartMethodBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrimSensor"/> class.
        /// </summary>
        /// <param name="name">Method name.</param>
        /// <param name="deviceModel">Device model.</param>
        /// <param name="currentUiCulture">Current UI culture.</param>
        /// <param name="methodEnvironment">Method environment.</param>
        public TrimSensor(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {

        }
        /// <summary>
        /// Runs this method.
        /// </summary>
        public override void DoExecute()
        {
            int selectCommandStatus = 0;
            PVID pvID = new PVID();
            // Used when no unit enumeration entry matches the device unit. Otherwise the loop
            // below replaces it with the caption of the matching entry.
            ResourceToken unitCaption = new ResourceToken("", "");
            //断开回路----文本
            ResourceToken removeLoopFromAutoMessage = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAuto = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAutoMessage);
            //连接基准压力：请建立传感器基准压力与参考压力之间的连接------文本
            ResourceToken connectReferencePressureMessage = new ResourceToken("", "connect_reference_pressure");
            string connectReferencePressure = DeviceModel.ResourceProvider.TranslateToken(connectReferencePressureMessage);
            //修剪传感器时出错
            ResourceToken abortLastErrorMessage = new ResourceToken("", "abort_last_error");
            string abortLastError = DeviceModel.ResourceProvider.TranslateToken(abortLastErrorMessage);
            //将基准压力设置为LRV --- 文本
            ResourceToken setReferencePressureToLrvMessage = new ResourceToken("", "set_reference_pressure_to_lrv");
            string setReferencePressureToLrv = DeviceModel.ResourceProvider.TranslateToken(setReferencePressureToLrvMessage);
            //将基准压力设置为URV-----文本
            ResourceToken setReferencePressureToUrvMessage = new ResourceToken("", "set_reference_pressure_to_urv");
            string setReferencePressureToUrv = DeviceModel.ResourceProvider.TranslateToken(setReferencePressureToUrvMessage);
            //当前压力为:---文本
            ResourceToken theCurrentPressureIsMessage = new ResourceToken("", "the_current_pressure_is");
            string theCurrentPressureIs = DeviceModel.ResourceProvider.TranslateToken(theCurrentPressureIsMessage);
            //未满足修剪要求
            ResourceToken thePressureDoesNotMeetTheTrimRequirementsMessage = new ResourceToken("", "the_pressure_does_not_meet_the_trim_requirements");
            string thePressureDoesNotMeetTheTrimRequirements = DeviceModel.ResourceProvider.TranslateToken(thePressureDoesNotMeetTheTrimRequirementsMessage);
            BuiltInExecutor.RunAcknowledge(removeLoopFromAuto);
            //询问断开基准压力是否连接
            BuiltInExecutor.RunAcknowledge(connectReferencePressure);
            // A missing command status is treated as 0, meaning success. The same conversion
            // follows each later SendCommand.
            HartStatus hartStatus = SendCommand(15);
            byte commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;

            if (commandstatus != 0)
            {
                BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                BuiltInExecutor.RunAcknowledge(abortLastError);
            }
            else
            {
                //知道URV和LRV量程，获取基准所需偏差
                IParameter uppervalueParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._upperRange_value);
                IParameter lowervalueParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._lowerRange_value);
                float upperValue = uppervalueParameter.GetProperty<float>(0X11);
                float lowerValue = lowervalueParameter.GetProperty<float>(0X11);
                // The allowed distance from each range end is 2% of the span. For example, an
                // upper value of 100 and a lower value of 0 give 2.0; an upper value of 10 and a
                // lower value of -10 give 0.4.
                float diffValue = (upperValue - lowerValue) * 0.02f;

                //基准压力设为LRV
                BuiltInExecutor.RunAcknowledge(setReferencePressureToLrv);
                // Command 183 is sent only after the user has confirmed the set-to-LRV text, so
                // the reference is meant to be applied before the device is queried.
                hartStatus = SendCommand(183);
                commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;
                if (commandstatus != 0)
                {
                    BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                    BuiltInExecutor.RunAcknowledge(abortLastError);
                }
                else
                {
                    ///增益修剪
                    //当前压力特征值
                    IParameter sensorPreValueParameter = ((IParameterModel)MethodWorkingCopy).ParameterAccess.GetParameter("SensorPreValue");
                    // The measured pressure comes from the method's working copy, while the range
                    // and unit parameters come from the online dataset.
                    IParameter unitParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter(pvID._Unit);
                    float presentValue1 = sensorPreValueParameter.GetProperty<float>(0x11);
                    //判断单位
                    byte unitValue = unitParameter.GetProperty<byte>(0X11);

                    //将byte 变为列表结果
                    List<EnumerationEntry> primaryVariableUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
                    // Every entry is checked. If more than one entry has the device's unit value,
                    // the last match sets the caption.
                    foreach (EnumerationEntry primaryVariableUnitEntry in primaryVariableUnitEntries)
                    {
                        if (primaryVariableUnitEntry.Value == unitValue)
                        {
                            unitCaption = primaryVariableUnitEntry.Caption;
                        }
                    }
                    string unitString = DeviceModel.ResourceProvider.TranslateToken(unitCaption);
                    //当前压力为:
                    BuiltInExecutor.RunAcknowledge(theCurrentPressureIs + presentValue1.ToString() +' '+ unitString);

                    //判断压力是否在上临界值和下临界值之间
                    if (presentValue1 >= lowerValue)
                    {
                        if (presentValue1 - lowerValue > diffValue)
                        {
                            BuiltInExecutor.RunAcknowledge(thePressureDoesNotMeetTheTrimRequirements+diffValue.ToString()+' '+ unitString);
                            return;
                        }
                    }
                    else
                    {
                        if (lowerValue - presentValue1 > diffValue)
                        {
                            BuiltInExecutor.RunAcknowledge(thePressureDoesNotMeetTheTrimRequirements + diffValue.ToString() + ' ' + unitString);
                            return;
                        }
                    }

                    // Both parameters are looked up once and reused by both trim loops. The value
                    // written to Index_182 is the only difference between the two loops.
                    IParameter index182Parameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("Index_182");
                    IParameter trimValueParameter = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("TrimValue");
                    //对传感器进行增益修剪
                    do
                    {
                        // Index_182 is written again on every attempt. The user is then asked for
                        // a trim value, which blocks until input or a cancel arrives, and only
                        // after that is command 182 sent.
                        index182Parameter.SetProperty<byte>(0X11, 0);
                        BuiltInExecutor.RunGetParameterVarValue(trimValueParameter);
                        hartStatus = SendCommand(182);
                        commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;
                        // Statuses 5 and 6 show their code and run the prompt and command again,
                        // with no limit on attempts. Status 0 leaves the loop. Any other status
                        // shows the code and the abort text and returns, so the upper-range step
                        // is never reached.
                        if (commandstatus == 5 || commandstatus == 6)
                        {
                            BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                            selectCommandStatus = 1;
                        }
                        else if (commandstatus != 0)
                        {
                            BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                            BuiltInExecutor.RunAcknowledge(abortLastError);
                            return;
                        }
                        else
                        {
                            selectCommandStatus = 0;
                        }
                    } while (selectCommandStatus != 0);

                    //基准压力设为URV
                    BuiltInExecutor.RunAcknowledge(setReferencePressureToUrv);
                    // Same check as for the lower value: a nonzero status shows the code and the
                    // abort text. Nothing follows this if/else, so the method then ends.
                    hartStatus = SendCommand(183);
                    commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;
                    if (commandstatus != 0)
                    {
                        BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                        BuiltInExecutor.RunAcknowledge(abortLastError);
                    }
                    else
                    {
                        // Read again after command 183, so this check uses the pressure measured
                        // with the reference set to the upper value.
                        presentValue1 = sensorPreValueParameter.GetProperty<float>(0x11);
                        BuiltInExecutor.RunAcknowledge(theCurrentPressureIs + presentValue1.ToString() + ' ' + unitString);

                        //判断压力是否在上临界值和下临界值之间
                        if (presentValue1 >= upperValue)
                        {
                            if (presentValue1 - upperValue > diffValue)
                            {
                                BuiltInExecutor.RunAcknowledge(thePressureDoesNotMeetTheTrimRequirements + diffValue.ToString() + ' ' + unitString);
                                return;
                            }
                        }
                        else
                        {
                            if (upperValue - presentValue1 > diffValue)
                            {
                                BuiltInExecutor.RunAcknowledge(thePressureDoesNotMeetTheTrimRequirements + diffValue.ToString() + ' ' + unitString);
                                return;
                            }
                        }

                        //进行零点修剪
                        do
                        {
                            // Index_182 is set to 1 for this loop; otherwise the prompt, the
                            // command 182 call and the status handling match the first loop.
                            index182Parameter.SetProperty<byte>(0X11, 1);
                            BuiltInExecutor.RunGetParameterVarValue(trimValueParameter);
                            hartStatus = SendCommand(182);
                            commandstatus = hartStatus.CommandStatus.HasValue ? (byte)hartStatus.CommandStatus.Value : (byte)0;
                            if (commandstatus == 5 || commandstatus == 6)
                            {
                                BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                                selectCommandStatus = 1;
                            }
                            else if (commandstatus != 0)
                            {
                                BuiltInExecutor.RunAcknowledge(commandstatus.ToString());
                                BuiltInExecutor.RunAcknowledge(abortLastError);
                                // Leaves the loop after showing the error. Since no statements
                                // follow the loop, this ends the method just as the return in the
                                // first loop does.
                                break;
                            }
                            else
                            {
                                selectCommandStatus = 0;
                            }
                        } while (selectCommandStatus != 0);
                    }
                }
            }
        }
    }
}
