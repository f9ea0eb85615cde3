/*
 * Runs a confirmed device restore. First the operator acknowledges taking the loop out of
 * automatic control, then a yes/no prompt decides whether RestoreIndex in the method's working
 * copy is set to 8 and command 188 is sent. The command's status selects a success or failure
 * message. The method ends with Abort whichever answer is given. RestoreToFactory and
 * SaveAsFactory follow the same sequence with 24 and 40.
 */
namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    using System.Globalization;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.ParameterAccess;
    using SydaRio.DtmManager.Parameter.Types;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
    using System.Threading;

    /// <summary>
    /// Method implementation for method with name [RestoreToDefaultFactory].
    /// </summary>
    internal class RestoreToDefaultFactory : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [RestoreToDefaultFactory].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        internal RestoreToDefaultFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_RESTORETODEFAULTFACTORY_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_RESTORETODEFAULTFACTORY_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_RESTORETODEFAULTFACTORY_EXECUTE_START

            string message;

            Get_dictionary_string("remove_loop_from_auto", out message);
            ACKNOWLEDGE(message);

            // Registers ReturnToNormal, whose body tells the operator the loop may go back to
            // auto, as the abort method before any device command is sent.
            AddAbortMethod("ReturnToNormal");

            Get_dictionary_string("MC_restore_to_default_factory", out message);
            string yes_no;
            Get_dictionary_string("yes_no", out yes_no);
            // Index 0 of the yes_no list is Yes; any other index skips the restore and goes
            // straight to Abort.
            int Return_Rel_restore = SELECT_FROM_LIST(message, yes_no, 0);
            if (Return_Rel_restore == 0) //Yes
            {
                // RestoreIndex is written in MethodWorkingCopy before command 188 is sent;
                // SaveAsFactory writes the same parameter in DeviceModel.OnlineDataset instead.
                IParameter restoreIndex = MethodWorkingCopy.ParameterAccess.GetParameter("RestoreIndex");

                restoreIndex.SetProperty(
                    (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                    (uint)(8)       //0x08
                );

                var response = SendCommand(188, 0);
                // A missing status counts as 0, so such a response takes the success branch; a
                // status byte of 5 gives 5 and the failure branch.
                int cmdStatus = response.CommandStatus.HasValue ? (int)(byte)response.CommandStatus.Value : 0;
                Thread.Sleep(1000);
                if (cmdStatus == 0)
                {
                    Get_dictionary_string("MC_succeeded_in_restoring_to_default_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }
                else
                {
                    // Shows the status text for command 188 first, then the generic abort notice
                    // for 2 seconds, then the restore-specific failure message.
                    Display_response_status(188, cmdStatus);
                    Get_dictionary_string("abort_last_error", out message);
                    DELAY(2, message);
                    Get_dictionary_string("MC_failed_in_restoring_to_default_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }
            }
            // Reached after both a Yes and any other answer, with ReturnToNormal still registered.
            Abort();

            #endregion API_SDK_METHODIMPL_RESTORETODEFAULTFACTORY_EXECUTE_START
        }
    }
}
