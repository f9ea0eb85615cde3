/*
 * Asks the user to confirm a restore to default factory settings. On the first list entry, it
 * writes reset code 0x08 into the device_reset_code parameter of the online dataset and sends HART
 * command 188 through SendCommand. A nonzero command status becomes an acknowledgement text, and
 * every such code except 3 and 4 adds a second one. Whatever the choice or result, the user is
 * then told the loop may return to automatic, and the method ends through Abort.
 */
using System.Collections.Generic;
using System.Globalization;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Restores the device to its default factory settings after user confirmation.
    /// </summary>
    internal class RestoreToDefaultFactory : HartMethodBase
    {
        internal RestoreToDefaultFactory(
            string name,
            DeviceModelBase deviceModel,
            CultureInfo currentUiCulture,
            IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// The steps run strictly in order: warning, confirmation, optional reset command, closing
        /// note, Abort.
        /// </summary>
        public override void DoExecute()
        {
            PVID PVref = new PVID();

            // The translated remove_loop_from_auto text must be acknowledged before the choice is
            // offered.
            var removeLoopFromAuto = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAutoTrans = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAuto);
            BuiltInExecutor.RunAcknowledge(removeLoopFromAutoTrans);

            var restoreToDefaultFactoryToken = new ResourceToken("", "MC_restore_to_default_factory");
            string restoreToDefaultFactory = DeviceModel.ResourceProvider.TranslateToken(restoreToDefaultFactoryToken);

            var yesNoToken = new ResourceToken("", "yes_no");
            string yesNoString = DeviceModel.ResourceProvider.TranslateToken(yesNoToken);

            // The result is an index into the translated yes_no list; only index 0 leads to the
            // reset, and any other index goes straight to the closing note.
            int userSelection = BuiltInExecutor.RunSelectFromList(restoreToDefaultFactory, yesNoString, 0);

            // Fetched even when the user declines, but written only in the index 0 branch.
            IParameter resetCode = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("device_reset_code");
            if (userSelection == 0)
            {
                // The reset code must be in the online dataset before SendCommand runs, because
                // SendCommand refreshes the working copy it sends from.
                resetCode.SetProperty<uint>((ushort)ParameterPropertyId.Value, 0x08u);

                var restoreToDefaultFactoryVariable = resetCode.GetProperty<uint>((ushort)ParameterPropertyId.Value);

                HartStatus restoreToDefaultFactoryStatus = SendCommand((byte)188, (byte)0);

                // A missing CommandStatus counts as 0, which is treated as success and shows no
                // error.
                int restoreToDefaultFactoryResponseCode = restoreToDefaultFactoryStatus.CommandStatus ?? 0x00;
                if (restoreToDefaultFactoryResponseCode != 0)
                {
                    // Only codes 6 and 7 have fixed text. For example, 7 gives "...occurred, In
                    // write protect mode" and 5 gives "...occurred, Unknown response code: 5".
                    var response = new Dictionary<int, string>
                    {
                        { 6, "Field device specific error" },
                        { 7, "In write protect mode" }
                    };

                    string responseCodeMessage = "restore to default factory setting response code error occurred, ";
                    if (response.ContainsKey(restoreToDefaultFactoryResponseCode))
                    {
                        responseCodeMessage += response[restoreToDefaultFactoryResponseCode];
                    }
                    else
                    {
                        responseCodeMessage +=
                            string.Format(
                                "Unknown response code: {0}",
                                restoreToDefaultFactoryResponseCode);
                    }

                    BuiltInExecutor.RunAcknowledge(responseCodeMessage);
                    // Codes 3 and 4 stop after the first acknowledgement; any other nonzero code,
                    // such as 6 or 7, also shows the translated abort_last_error text.
                    if (restoreToDefaultFactoryResponseCode != 3 && restoreToDefaultFactoryResponseCode != 4)
                    {
                        var commFailToken =
                           new ResourceToken("", "abort_last_error");
                        string commFail = DeviceModel.ResourceProvider.TranslateToken(commFailToken);
                        BuiltInExecutor.RunAcknowledge(commFail);
                    }
                }
            }

            // Reached on every path that does not throw, including a declined choice and a failed
            // command.
            var loopTypeTokenForError =
                    new ResourceToken("", "loop_may_be_returned_to_auto");
            string loopTypeErrorReturnedToAuto = DeviceModel.ResourceProvider.TranslateToken(loopTypeTokenForError);
            BuiltInExecutor.RunAcknowledge(loopTypeErrorReturnedToAuto);
            // Abort throws AbortMethodException, which Execute in MethodBase catches; this class
            // adds no abort methods and Execute clears the list beforehand, so none run.
            Abort();
        }
    }
}
