/*
 * Asks the operator to take the loop out of automatic control, then asks for confirmation from a
 * translated yes/no list. On confirmation it writes reset code 0x28 into the online dataset's
 * device_reset_code parameter and sends command 188. It then reports success, or the response code
 * followed by a translated failure notice. Whatever the choice or result, it shows the
 * loop-may-return-to-auto notice and then calls Abort.
 */
using System.Collections.Generic;
using System.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Saves the device's current settings as its factory settings after user confirmation: the
    /// reset code 0x28 with command 188, as RestoreToFactory sends 0x18.
    /// </summary>
    internal class SaveAsFactory : HartMethodBase
    {
        internal SaveAsFactory(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            BuiltInExecutor.RunAcknowledge(DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "remove_loop_from_auto")));

            string saveAsFactory = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "MC_save_as_factory"));
            string yesNo = DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "yes_no"));
            // Index 0 of the translated yes/no list confirms; any other index skips straight to
            // the closing notice.
            int userSelection = BuiltInExecutor.RunSelectFromList(saveAsFactory, yesNo, 0);
            if (userSelection == 0)
            {
                IParameter resetCode = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("device_reset_code");
                resetCode.SetProperty<uint>((ushort)ParameterPropertyId.Value, 0x28u);
                HartStatus status = SendCommand((byte)188, (byte)0);
                // A null CommandStatus counts as 0, the success case.
                int responseCode = status.CommandStatus ?? 0x00;
                if (responseCode == 0)
                {
                    BuiltInExecutor.RunAcknowledge(DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "MC_succeeded_in_saving_as_factory_setting")));
                }
                else
                {
                    var responses = new Dictionary<int, string>
                    {
                        { 6, "Field device specific error" },
                        { 7, "In write protect mode" }
                    };
                    string message = "save as factory setting response code error occurred, ";
                    // Codes 6 and 7 get descriptive text; any other nonzero code is shown by
                    // number, for example 9 gives "Unknown response code: 9".
                    message += responses.ContainsKey(responseCode) ? responses[responseCode] : string.Format("Unknown response code: {0}", responseCode);
                    BuiltInExecutor.RunAcknowledge(message);
                    // Every nonzero code gets this notice, 3 and 4 included.
                    BuiltInExecutor.RunAcknowledge(DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "MC_failed_to_save_as_factory_setting")));
                }
            }

            BuiltInExecutor.RunAcknowledge(DeviceModel.ResourceProvider.TranslateToken(new ResourceToken("", "loop_may_be_returned_to_auto")));
            // Abort is reached on every path, including success and a declined prompt.
            Abort();
        }
    }
}
