/*
 * Shows a message that the user must confirm or cancel, and reports the choice back to the running
 * method. The constructor requires a message and binds Ok and Cancel to commands. Either command
 * builds an XML user-input result from the shared template and hands it to the base class, which
 * wraps it with the host's invoke id and sends it through the host's DTM UI view model. It then
 * asks the host to clear its content so the prompt disappears.
 */
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;
using SydaRio.DtmManager.Gui.ViewModel;
using System.Windows.Input;
using System;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// View model for an built-in acknowledge UI
    /// </summary>
    public class BuiltInAcknowledgeViewModel : BuiltInBaseViewModel
    {
        private string _acknowledgeMessage;

        public BuiltInAcknowledgeViewModel(string acknowledgeMessage, IMethodBuiltInHost methodUserInputContentHost) : base(methodUserInputContentHost)
        {
            // Null and empty messages are both rejected with ArgumentNullException, so
            // AcknowledgeMessage is never empty after construction.
            if (string.IsNullOrEmpty(acknowledgeMessage))
            {
                throw new ArgumentNullException(nameof(acknowledgeMessage));
            }

            AcknowledgeMessage = acknowledgeMessage;
            OkCommand = new RelayCommand(ExecuteOk);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        public string AcknowledgeMessage
        {
            get
            {
                return _acknowledgeMessage;
            }

            set
            {
                SetProperty(ref _acknowledgeMessage, value);
            }
        }

        /// <summary>
        /// The command to invoke when the Ok button is clicked
        /// </summary>
        public ICommand OkCommand { get; private set; }

        /// <summary>
        /// The command to invoke when the cancel button is clicked
        /// </summary>
        public ICommand CancelCommand { get; private set; }

        private void ExecuteOk(object param)
        {
            var userInputResult = BuildUserInputResult(false);
            SendUserInputResult(userInputResult);
            // The content is cleared only after the result has been handed to the base class for
            // sending.
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private void ExecuteCancel(object param)
        {
            var userInputResultCancel = BuildUserInputResult(true);
            SendUserInputResult(userInputResultCancel);
            MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// Ok passes false and gets the Default action code; Cancel passes true and gets the Cancel
        /// code. The return value is the whole serialized document.
        /// </summary>
        private string BuildUserInputResult(bool cancelClicked)
        {
            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            var actionResult = cancelClicked ? UserActionResultCode.Cancel :  UserActionResultCode.Default;
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, actionResult);

            return inputResultXmlDoc.OuterXml;
        }
    }
}
