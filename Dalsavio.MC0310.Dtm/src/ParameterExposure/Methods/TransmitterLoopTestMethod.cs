/*
 * Lets the operator hold the device's loop current at fixed levels, one after another. Each pass
 * offers 4 mA, 20 mA, a typed value or the end, writes the chosen level into the loop-current
 * parameter of MethodWorkingCopy, sends command 40 and reports the level read back from the
 * parameter. The abort method changes from ReturnToNormal to LeaveFixedCurrentMode on the first
 * pass. Choosing the end calls Abort; that exit, like any failure or cancel, lands in the catch,
 * which writes 0 to the parameter and sends command 40 once more.
 */
namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    using System;
    using System.Globalization;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.ParameterAccess;
    using SydaRio.DtmManager.Parameter.Types;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
    using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
    using Fdt.Communication.Hart;
    using Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions;

    /// <summary>
    /// Method implementation for method with name [TransmitterLoopTestMethod].
    /// </summary>
    public class TransmitterLoopTestMethod : HartMethodBase
    {
        /// <summary>
        /// Holds the loop-current parameter identifier for this instance; both the loop and the
        /// catch fetch the parameter with it.
        /// </summary>
        PVID pvID = new PVID();
        /// <summary>
        /// Instantiate a new method of type [TransmitterLoopTestMethod].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        public TransmitterLoopTestMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_TRANSMITTERLOOPTESTMETHOD_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_TRANSMITTERLOOPTESTMETHOD_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_TRANSMITTERLOOPTESTMETHOD_EXECUTE_START

            string message;

            int SelctVal = 0; //0-->4mA, 1--- 20mA, 2---Other, 3---exit

            Get_dictionary_string("remove_loop_from_auto", out message);
            ACKNOWLEDGE(message);

            AddAbortMethod("ReturnToNormal");

            try
            {
                // Makes the abort-method swap happen only once, on the first pass that gets past
                // the switch.
                bool canFirstAdd = true;

                do
                {
                    Get_dictionary_string("choose_loop_current_level", out message);

                    Get_dictionary_string("choices_4_20_other_end", out string yes_no);
                    // The returned index selects the case below in the list's order: 4 mA, 20 mA,
                    // other, end.
                    SelctVal = SELECT_FROM_LIST(message, yes_no, 0);//4mA   20mA   other  3S_end
                    // The parameter is fetched again on each pass, and the chosen case writes it
                    // before command 40 is sent.
                    IParameter variable = MethodWorkingCopy.ParameterAccess.GetParameter(pvID._loopCurrent);
                    switch (SelctVal)
                    {

                        case 0:
                            variable.SetProperty(
                                (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                                (float)4
                            );
                            break;
                        case 1:
                            variable.SetProperty(
                                (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                                (float)20
                            );
                            break;
                        case 2:
                            // The operator types the level straight into the parameter; no prompt
                            // text is passed.
                            BuiltInExecutor.RunGetParameterVarValue(variable, null);

                            break;
                        default:
                            // Index 3 or higher lands here. Abort exits through the catch before
                            // this pass reaches the swap or command 40.
                            Abort();
                            break;
                    }
                    //first add methodAbort
                    if (canFirstAdd)
                    {
                        // The swap comes before command 40, so LeaveFixedCurrentMode is already
                        // the registered abort method if that first command fails.
                        RemoveAbortMethod("ReturnToNormal");
                        AddAbortMethod("LeaveFixedCurrentMode");

                        canFirstAdd = false;
                    }

                    HartStatus FixedCurrentModeStatus = SendCommand(40, 0); //Enter_4_20_mA_loop
                    int responseCode = FixedCurrentModeStatus.CommandStatus.HasValue ? (int)(byte)FixedCurrentModeStatus.CommandStatus.Value : 0;
                    if (responseCode != 0)
                    {
                        Display_response_status(40, responseCode);
                        // Status 3 or 4 is shown but does not end the method: the loop goes on to
                        // the next choice without the read-back message. Any other nonzero status
                        // aborts after the 2-second notice.
                        if (responseCode != 0x03 && responseCode != 0x04)
                        {
                            Get_dictionary_string("abort_last_error", out message);
                            DELAY(2, message);
                            Abort();
                        }
                    }
                    else
                    {
                        // Reads the value back from the parameter to show it: whichever level was
                        // chosen.
                        float fixedCurrent = variable.GetProperty<float>((ushort)17);

                        Get_dictionary_string("fld_dev_otpt_fixed", out message);
                        // The %0 in the dictionary text is replaced by the level formatted for the
                        // current culture, so a typed 12.5 shows as 12.5 or 12,5.
                        message = message.Replace("%0", fixedCurrent.ToString());
                        ACKNOWLEDGE(message);
                    }
                } while (SelctVal < 3);

                //exit FixedCurrent loop test while: do--

                Abort();
            }
            catch (Exception ex)
            {
                // Every exit, including the chosen end, sets the loop-current parameter to 0 and
                // then sends command 40 with that value in place.
                IParameter variable = MethodWorkingCopy.ParameterAccess.GetParameter(pvID._loopCurrent);
                variable.SetProperty(
                    (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                    (float)0
                );
                HartStatus FixedCurrentModeStatus = SendCommand(40, 0); //Enter_4_20_mA_loop
                int responseCode = FixedCurrentModeStatus.CommandStatus.HasValue ? (int)(byte)FixedCurrentModeStatus.CommandStatus.Value : 0;
                // The method's own end (Abort) and the user's cancel come here too; only a
                // failure is shown.
                if (!(ex is AbortMethodException) && !(ex is MethodExecutionCancelledException))
                {
                    ACKNOWLEDGE(ex.Message);
                }
                if (responseCode != 0)
                {
                    Display_response_status(40, responseCode);
                    // As in the loop, 3 or 4 only shows the status. Any other code calls Abort
                    // from inside the catch, which this try does not catch.
                    if (responseCode != 0x03 && responseCode != 0x04)
                    {
                        Get_dictionary_string("abort_last_error", out message);
                        DELAY(2, message);
                        Abort();
                    }
                }
            }
            #endregion API_SDK_METHODIMPL_TRANSMITTERLOOPTESTMETHOD_EXECUTE_START
        }
    }
}
