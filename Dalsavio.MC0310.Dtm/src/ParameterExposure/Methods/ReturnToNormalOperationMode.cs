namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    using System.Globalization;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.ParameterAccess;
    using SydaRio.DtmManager.Parameter.Types;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
    using Fdt.Communication.Hart;

    /// <summary>
    /// Method implementation for method with name [ReturnToNormalOperationMode].
    /// </summary>
    internal class ReturnToNormalOperationMode : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [ReturnToNormalOperationMode].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        public ReturnToNormalOperationMode(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_RETURNTONORMALOPERATIONMODE_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_RETURNTONORMALOPERATIONMODE_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_RETURNTONORMALOPERATIONMODE_EXECUTE_START

            // Writes the normal-operation mode and sends command 137 so the device leaves its
            // configuration mode.
            string message;

            // This is written to the method working copy, not the online dataset the other methods
            // use, so command 137 is expected to take operation_mode from here.
            IParameter operation_mode = this.MethodWorkingCopy.ParameterAccess.GetParameter("operation_mode");

            // Property 17 is the parameter value; 1 is the mode marked as Normal Operation,
            // written as a byte.
            operation_mode.SetProperty(
               (ushort)17,     // ParameterProperty.PARAMETER_VALUES = 17
               (byte)(1)    //"Normal Operation"
           );

            // The second argument here is 26, where every other command in these methods passes 0.
            HartStatus ConcentratorActiveModeStatus = SendCommand(137, 26);
            // A missing status counts as 0, so the wait message is shown in that case too.
            int responseCode = ConcentratorActiveModeStatus.CommandStatus.HasValue ? (int)(byte)ConcentratorActiveModeStatus.CommandStatus.Value : 0;
            // On a non-zero code nothing is shown and the method just ends.
            if (responseCode == 0)
            {
                Get_dictionary_string("MC_waiting_change_configeration_mode_to_normal_operation_mode", out message);
                // Waits two seconds while the device changes mode, so later reads do not see the
                // old configuration mode.
                DELAY(2, message);
            }

            #endregion API_SDK_METHODIMPL_RETURNTONORMALOPERATIONMODE_EXECUTE_START
        }
    }
}
