namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    using System.Globalization;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.ParameterAccess;
    using SydaRio.DtmManager.Parameter.Types;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

    /// <summary>
    /// Method implementation for method with name [ReturnToNormal].
    /// </summary>
    internal class ReturnToNormal : HartMethodBase
    {
        /// <summary>
        /// Instantiate a new method of type [ReturnToNormal].
        /// </summary>
        ///<param name="deviceModel">The deviceModel to use.</param>
        ///<param name="currentUiCulture">The culture of the GUI that should be applied on text strings.</param>
        ///<param name="methodEnvironment">The method environment object.</param>
        ///<param name="name">The name to use to select the method in method information.</param>
        public ReturnToNormal(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            :
                base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            #region API_SDK_METHODIMPL_RETURNTONORMAL_CONSTRUCTOR_START


            #endregion API_SDK_METHODIMPL_RETURNTONORMAL_CONSTRUCTOR_START
        }

        /// <summary>
        /// Implementation of method.
        /// </summary>
        public override void DoExecute()
        {
            #region API_SDK_METHODIMPL_RETURNTONORMAL_EXECUTE_START
            // This method is registered as an abort method by the other service procedures. It
            // only shows the closing prompt and sends nothing to the device.
            string message;
            // Counterpart of the "remove_loop_from_auto" warning shown at the start of those
            // procedures.
            Get_dictionary_string("loop_may_be_returned_to_auto", out message);
            // Blocks until the operator confirms, so the abort sequence finishes only after the
            // prompt is acknowledged.
            ACKNOWLEDGE(message);

            #endregion API_SDK_METHODIMPL_RETURNTONORMAL_EXECUTE_START
        }
    }
}
