/*
 * Asks the user to confirm a restore to factory settings and, on the first list entry, writes
 * reset code 0x18 into the device_reset_code parameter of the online dataset. It then sends HART
 * command 188 with transaction id 0 through SendCommand. A nonzero command status is shown as an
 * acknowledgement that names code 6 or 7 or reports the bare number, and every code other than 3
 * and 4 is followed by the translated abort_last_error text. The method follows the same steps as
 * the default factory restore except for the reset code and the texts. It always closes with the
 * loop_may_be_returned_to_auto acknowledgement and then Abort.
 */
using System.Collections.Generic;
using System.Globalization;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Fdt.Communication.Hart;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Restores the device to its factory settings after user confirmation.
    /// </summary>
    internal class RestoreToFactory : HartMethodBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RestoreToFactory"/> class.
        /// </summary>
        /// <param name="name">The method name.</param>
        /// <param name="deviceModel">The device model.</param>
        /// <param name="currentUiCulture">The current UI culture.</param>
        /// <param name="methodEnvironment">The method environment.</param>
        internal RestoreToFactory(
            string name,
            DeviceModelBase deviceModel,
            CultureInfo currentUiCulture,
            IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Executes the restore to factory settings method.
        /// </summary>
        public override void DoExecute()
        {
            PVID PVref = new PVID();

            // This warning has to be acknowledged before the yes/no choice appears, so the user
            // sees it even if they then decline.
            var removeLoopFromAuto = new ResourceToken("", "remove_loop_from_auto");
            string removeLoopFromAutoTrans = DeviceModel.ResourceProvider.TranslateToken(removeLoopFromAuto);
            BuiltInExecutor.RunAcknowledge(removeLoopFromAutoTrans);

            var restoreToFactoryToken = new ResourceToken("", "MC_restore_to_factory");
            string restoreToFactorys = DeviceModel.ResourceProvider.TranslateToken(restoreToFactoryToken);

            var yesNoToken = new ResourceToken("", "yes_no");
            string yesNoString = DeviceModel.ResourceProvider.TranslateToken(yesNoToken);

            // Index 0 of the translated list is the only selection that triggers the restore;
            // every other index skips the command and goes straight to the closing note.
            int userSelection = BuiltInExecutor.RunSelectFromList(restoreToFactorys, yesNoString, 0);

            // Read from the online dataset on both paths, but only set when the user confirms.
            IParameter resetCode = DeviceModel.OnlineDataset.ParameterAccess.GetParameter("device_reset_code");
            if (userSelection == 0)
            {
                // Setting the value before SendCommand matters, because SendCommand refreshes its
                // working copy from the online dataset before building the command.
                resetCode.SetProperty<uint>((ushort)ParameterPropertyId.Value, 0x18u);

                // The reset code written just above is what this command carries, so the two steps
                // must stay in this order.
                HartStatus restoreToFactoryStatus = SendCommand((byte)188, (byte)0);

                // A null CommandStatus falls back to 0, which the next check treats as success.
                int restoreToFactoryResponseCode = restoreToFactoryStatus.CommandStatus ?? 0x00;
                if (restoreToFactoryResponseCode != 0)
                {
                    // Maps only codes 6 and 7 to text. For example, code 6 produces "restore to
                    // factory setting response code error occurred, Field device specific error",
                    // while code 9 produces "...Unknown response code: 9".
                    var response = new Dictionary<int, string>
                    {
                        { 6, "Field device specific error" },
                        { 7, "In write protect mode" }
                    };

                    // The detail from the lookup or the unknown-code format is appended to this
                    // prefix.
                    string responseCodeMessage = "restore to factory setting response code error occurred, ";
                    if (response.ContainsKey(restoreToFactoryResponseCode))
                    {
                        responseCodeMessage += response[restoreToFactoryResponseCode];
                    }
                    else
                    {
                        responseCodeMessage +=
                            string.Format(
                                "Unknown response code: {0}",
                                restoreToFactoryResponseCode);
                    }

                    BuiltInExecutor.RunAcknowledge(responseCodeMessage);
                    // Codes 3 and 4 end after the first message; every other nonzero code shows a
                    // second acknowledgement with the translated abort_last_error text.
                    if (restoreToFactoryResponseCode != 3 && restoreToFactoryResponseCode != 4)
                    {
                        var commFailToken =
                           new ResourceToken("", "abort_last_error");
                        string commFail = DeviceModel.ResourceProvider.TranslateToken(commFailToken);
                        BuiltInExecutor.RunAcknowledge(commFail);
                    }
                }
            }

                    // Shown on every non-throwing path: after a decline, a success or a reported
                    // error.
                    var loopTypeTokenForError =
                    new ResourceToken("", "loop_may_be_returned_to_auto");
                string loopTypeErrorReturnedToAuto = DeviceModel.ResourceProvider.TranslateToken(loopTypeTokenForError);
                BuiltInExecutor.RunAcknowledge(loopTypeErrorReturnedToAuto);


                // The AbortMethodException thrown here is caught by Execute in MethodBase. Because
                // this class adds no abort methods and Execute clears the list first, nothing
                // further runs.
                Abort();
        }
        #endregion
    }

}
