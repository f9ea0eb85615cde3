/*
 * Implements a HART method that shows the user a message about taking the loop out of automatic
 * control, then asks a yes/no question. On the first choice it writes 0x27 to the
 * device_reset_code parameter and sends command 188. The outcome is reported with a translated
 * success or failure message, and every branch then shows the message that the loop may be
 * returned to automatic control. Declining ends the method through Abort.
 */
using System.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Restores the device to hot backup mode after user confirmation.
    /// </summary>
    internal class RestoreHotbackMode : HartMethodBase
    {
        internal RestoreHotbackMode(
            string name,
            DeviceModelBase deviceModel,
            CultureInfo currentUiCulture,
            IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        public override void DoExecute()
        {
            PVID PVref = new PVID();

            var loopTypeTokenForError =
                new ResourceToken("", "loop_may_be_returned_to_auto");
            // Translated up front because every branch below shows this message last.
            string loopTypeErrorReturnedToAuto = DeviceModel.ResourceProvider.TranslateToken(loopTypeTokenForError);

            var removeLoopFromAuto = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAutoTrans = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAuto);
            BuiltInExecutor.RunAcknowledge(removeLoopFromAutoTrans);

            var yesNoToken = new ResourceToken("", "yes_no");
            string yesNoString = DeviceModel.ResourceProvider.TranslateToken(yesNoToken);

            var restoreToHotbackmodeToken = new ResourceToken("", "MC_restore_to_hotbackmode");
            string restoreToHotbackMode = DeviceModel.ResourceProvider.TranslateToken(restoreToHotbackmodeToken);

            // The last argument, 0, is the preselected entry; a result of 0, the first entry of
            // the translated yes_no list, is the only choice that sends the restore command.
            int userSelection = BuiltInExecutor.RunSelectFromList(restoreToHotbackMode, yesNoString, 0);

            IParameter resetCode = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("device_reset_code");
            if (userSelection == 0)
            {
                // The reset code is written into the online dataset before SendCommand runs;
                // RestoreToDefaultFactory and RestoreToFactory use the same parameter with 0x08
                // and 0x18.
                resetCode.SetProperty<uint>((ushort)ParameterPropertyId.Value, 0x27u);

                HartStatus statusResult = SendCommand((byte)188, (byte)0);

                // A null CommandStatus counts as 0 and takes the success branch; any non-zero
                // code, whatever its value, gets the generic command-188 failure message.
                int restoreHotbackmodeResponseCode = statusResult.CommandStatus ?? 0x00;
                if (restoreHotbackmodeResponseCode != 0)
                {
                    var restoreToHotbackmodeSencRequestErrorToken = new ResourceToken("", "MC_Command188_Failed");
                    string restoreToHotbackmodeSencRequestError = DeviceModel.ResourceProvider.TranslateToken(restoreToHotbackmodeSencRequestErrorToken);
                    BuiltInExecutor.RunAcknowledge(restoreToHotbackmodeSencRequestError);
                    BuiltInExecutor.RunAcknowledge(loopTypeErrorReturnedToAuto);
                }
                else
                {
                    var restoreToHotbackmodeSuccessToken = new ResourceToken("", "MC_restore_to_hotbackmode_succeed");
                    string restoreToHotbackmodeSucceed = DeviceModel.ResourceProvider.TranslateToken(restoreToHotbackmodeSuccessToken);
                    BuiltInExecutor.RunAcknowledge(restoreToHotbackmodeSucceed);
                    BuiltInExecutor.RunAcknowledge(loopTypeErrorReturnedToAuto);
                }
            }
            else
            {
                BuiltInExecutor.RunAcknowledge(loopTypeErrorReturnedToAuto);
                // Only the declined path aborts; the yes path returns normally after its messages.
                Abort();
            }
        }
    }
}
