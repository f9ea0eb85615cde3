/*
 * Shows a message from a running method and turns the user's click into the method's answer. OK
 * and Cancel each build a user input XML document from the shared template, add only the standard
 * action code, and send it through the base class under the page's invoke id. Each then asks the
 * hosting page to drop the prompt. The message is fixed at construction, and nothing is read back
 * from the method.
 */
using System;
using System.Windows.Input;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>A message the user acknowledges (OK) or cancels the method at.</summary>
    public class BuiltInAcknowledgeViewModel : BuiltInBaseViewModel
    {
        private string _acknowledgeMessage;

        public BuiltInAcknowledgeViewModel(string acknowledgeMessage, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            // A null message and an empty message both throw ArgumentNullException, even though an
            // empty string is not null.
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
            get { return _acknowledgeMessage; }
            set { SetProperty(ref _acknowledgeMessage, value); }
        }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        private void ExecuteOk(object param)
        {
            // The answer is sent before the prompt is cleared.
            SendUserInputResult(BuildUserInputResult(UserActionResultCode.Ok));
            // Clearing sets the hosting page's Content to null, which disposes this prompt if it
            // is IDisposable.
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private void ExecuteCancel(object param)
        {
            SendUserInputResult(BuildUserInputResult(UserActionResultCode.Cancel));
            MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// A fresh template is loaded on each call, and only the action code is added to it.
        /// </summary>
        private static string BuildUserInputResult(UserActionResultCode actionResult)
        {
            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, actionResult);
            return inputResultXmlDoc.OuterXml;
        }
    }
}
