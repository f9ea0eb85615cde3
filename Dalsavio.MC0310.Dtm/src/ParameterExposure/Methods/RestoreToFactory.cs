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
    /// Method implementation for method with name [RestoreToFactory].
    /// </summary>
    internal class RestoreToFactory : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [RestoreToFactory].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        internal RestoreToFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_RESTORETOFACTORY_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_RESTORETOFACTORY_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_RESTORETOFACTORY_EXECUTE_START

            // Same flow as the restore-to-default method; only the RestoreIndex value and the
            // message keys differ.
            string message;

            // The operator is told to take the loop off automatic control before the device is
            // changed.
            Get_dictionary_string("remove_loop_from_auto", out message);
            ACKNOWLEDGE(message);

            // Registered early so that cancelling at the confirmation still shows the
            // return-to-auto prompt.
            AddAbortMethod("ReturnToNormal");

            Get_dictionary_string("MC_restore_to_factory", out message);
            string yes_no;
            Get_dictionary_string("yes_no", out yes_no);
            // Index 0 is Yes; anything else skips the command but still reaches Abort().
            int Return_Rel_restore = SELECT_FROM_LIST(message, yes_no, 0);
            if (Return_Rel_restore == 0) //Yes
            {
                IParameter restoreIndex = MethodWorkingCopy.ParameterAccess.GetParameter("RestoreIndex");

                // 24 (0x18) selects restore-to-factory; command 188 below sends whatever
                // RestoreIndex holds, so this write must come first.
                restoreIndex.SetProperty(
                    (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
                    (uint)(24)       //0x18=24
                );

                // A response with no status counts as success.
                var response = SendCommand(188, 0);
                int cmdStatus = response.CommandStatus.HasValue ? (int)(byte)response.CommandStatus.Value : 0;
                // Waits one second so the device can finish the restore before the operator is
                // told the result.
                Thread.Sleep(1000);
                if (cmdStatus == 0)
                {
                    Get_dictionary_string("MC_succeeded_in_restoring_to_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }
                else
                {
                    // The raw response code for command 188 is shown so the operator can see why
                    // it failed.
                    Display_response_status(188, cmdStatus);
                    Get_dictionary_string("abort_last_error", out message);
                    DELAY(2, message);
                    Get_dictionary_string("MC_failed_in_restoring_to_factory_setting", out message);
                    ACKNOWLEDGE(message);
                }
            }
            // Abort() ends the method on every path and triggers the ReturnToNormal abort method
            // registered above.
            Abort();

            #endregion API_SDK_METHODIMPL_RESTORETOFACTORY_EXECUTE_START
        }
    }
}
