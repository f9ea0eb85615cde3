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
    /// Method implementation for method with name [SaveAsFactory].
    /// </summary>
    internal class SaveAsFactory : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [SaveAsFactory].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        internal SaveAsFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_SAVEASFACTORY_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_SAVEASFACTORY_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_SAVEASFACTORY_EXECUTE_START

            // Follows the restore methods, but stores the current setup as the factory setting
            // instead of loading one.
            string message;

            // The operator must take the loop off automatic control before the setup is stored.
            Get_dictionary_string("remove_loop_from_auto", out message);
            ACKNOWLEDGE(message);

            // Registered before the confirmation, so a cancel or failure still ends with the
            // return-to-auto prompt.
            AddAbortMethod("ReturnToNormal");

            Get_dictionary_string("MC_save_as_factory", out message);
            string yes_no;
            Get_dictionary_string("yes_no", out yes_no);
            // 0 means Yes; any other answer skips the save.
            int Return_Rel_restore = SELECT_FROM_LIST(message, yes_no, 0);
            if (Return_Rel_restore == 0) //Yes
            {


                // Command 188 is sent with RestoreIndex, so the index has to be set before the
                // command.
                IParameter restoreIndex = this.DeviceModel.OnlineDataset.ParameterAccess.GetParameter("RestoreIndex");

                // 40 (0x28) selects save-as-factory, where 8 and 24 are the restore actions.
                restoreIndex.SetProperty(
                    (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                    (uint)(40)       //0x28= 40 
                );

                // A missing command status counts as 0 and is taken as success.
                var response = SendCommand(188, 0);
                int cmdStatus = response.CommandStatus.HasValue ? (int)(byte)response.CommandStatus.Value : 0;
                // Waits one second so the device can finish storing before the outcome is shown.
                Thread.Sleep(1000);
                if (cmdStatus == 0)
                {
                    Get_dictionary_string("MC_succeeded_in_saving_as_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }
                else
                {
                    // Shows the device's response code for command 188, then the generic abort
                    // text and the failure message.
                    Display_response_status(188, cmdStatus);
                    Get_dictionary_string("abort_last_error", out message);
                    DELAY(2, message);
                    Get_dictionary_string("MC_failed_to_save_as_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }

            }

            // Runs on every path and triggers the registered ReturnToNormal abort method.
            Abort();

            #endregion API_SDK_METHODIMPL_SAVEASFACTORY_EXECUTE_START
        }
    }
}
