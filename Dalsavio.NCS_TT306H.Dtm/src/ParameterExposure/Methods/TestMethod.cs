using System;
using System.Globalization;
using System.Linq;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Sample method class for demonstrating how to implement a HART method in Device Type Manager.
    /// </summary>
    public class TestMethod : HartMethodBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TestMethod" /> class.
        /// </summary>
        /// <param name="name">Name of the method.</param>
        /// <param name="deviceModel">The device model instance.</param>
        /// <param name="currentUiCulture">Cultural information of the DTM UI environment to be applied by method implementation.</param>
        /// <param name="methodEnvironment">The method environment.</param>
        public TestMethod(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Executes the method.
        /// </summary>
        public override void DoExecute()
        {
            // This demonstration method walks through each built-in interaction once and discards
            // what the user enters, including the selected index.
            ShowAcknowledge();
            // Thread.Sleep blocks the method thread for 3 s, and no cancel signal is seen during
            // that time, because the executor only waits on cancellation inside a built-in call.
            System.Threading.Thread.Sleep(3000);
            // Each request reads the parameter from MethodWorkingCopy, not from the online
            // dataset, so the values entered here stay in the method's working copy.
            RequestSettingParameterValue("StringParam");
            RequestSettingParameterValue("EnumParam");
            RequestSettingParameterValue("BoolParam");
            RequestSettingParameterValue("IntParam");
            RequestSettingParameterValue("UIntParam");
            RequestSettingParameterValue("ByteParam");
            RequestSettingParameterValue("ShortParam");
            System.Threading.Thread.Sleep(3000);

            // These literals are passed to the UI as they are, without going through the resource
            // provider, so they do not follow the UI culture.
            string label = "请在列表中选择一项：";
            // The executor splits this string on ';', which gives three entries with indices 0, 1
            // and 2.
            string options = "选项1;选项2;选项3";
            int selectedIndex = SelectFromList(label, options);
        }

        private void ShowAcknowledge()
        {
            string _acknowledgeMessage = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken(string.Empty, "MethodAcknowledgeMessage"));
            BuiltInExecutor.RunAcknowledge(_acknowledgeMessage);
        }

        private void RequestSettingParameterValue(string parameterId)
        {
            // GetParameter is called with an ID string; the cast to IParameterBrowser fails with
            // InvalidCastException if ParameterAccess does not implement it.
            IParameter parameter = ((SydaRio.DtmManager.Parameter.ParameterAccess.IParameterBrowser)MethodWorkingCopy.ParameterAccess).GetParameter(parameterId);
            BuiltInExecutor.RunGetParameterVarValue(parameter);
        }

        /// <summary>
        /// Shows a drop-down list from where a user can select a choice.
        /// </summary>
        /// <param name="label">Label of the drop-down menu.</param>
        /// <param name="options">A <see cref="string"/> containing a semicolon-separated (;) list of choices to be shown in the drop-down list user interface.</param>
        /// <param name="defaultChoice">0-based number value that indicates the selected item of drop-down list.</param>
        /// <returns>User's selection index, 0-based.</returns>
        /// <exception cref="System.ArgumentException">Label is null, empty or whitespace -or- options argument is null, empty or whitespace -or- defaultChoice is negative.</exception>
        private int SelectFromList(string label, string options, int defaultChoice = 0)
        {
            // Default arguments are passed straight to the executor, so the validation and
            // cancellation behaviour are the executor's.
            return BuiltInExecutor.RunSelectFromList(label, options, defaultChoice);
        }
    }
}
