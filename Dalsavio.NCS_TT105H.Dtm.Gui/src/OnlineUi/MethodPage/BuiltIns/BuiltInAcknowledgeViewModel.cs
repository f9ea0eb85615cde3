/*
 * Shows one acknowledge prompt for a running method and answers it. OK and Cancel each build a
 * user input result XML from the shared template, marked Continue or Cancel. Each sends that
 * result through the base class under the host's invoke id and then asks the host to clear its
 * content, which removes the prompt. The message is required at construction and is exposed as a
 * bindable property.
 */
using System;
using System.Windows.Input;

using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.Method.Utilities;

using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInAcknowledgeViewModel : BuiltInBaseViewModel
    {
        private string _acknowledgeMessage;

        public BuiltInAcknowledgeViewModel(string acknowledgeMessage, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            // A null or empty message is rejected before any command exists, so no instance is
            // built without text to show.
            if (string.IsNullOrEmpty(acknowledgeMessage))
            {
                throw new ArgumentNullException("acknowledgeMessage");
            }

            AcknowledgeMessage = acknowledgeMessage;

            OkCommand = new RelayCommand(ExecuteOk);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        public string AcknowledgeMessage
        {
            get => _acknowledgeMessage;

            set => SetProperty(ref _acknowledgeMessage, value);
        }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        private void ExecuteOk(object param)
        {
            var userInputResult = this.BuildUserInputResult(cancelClicked: false);
            this.SendUserInputResult(userInputResult);

            // The result is handed to the host's DTM UI view model first; only then does the host
            // set its Content to null, which takes this prompt off the page.
            this.MethodUserInputContentHost.ClearUserInputContent();
        }

        private void ExecuteCancel(object param)
        {
            var userInputResult = this.BuildUserInputResult(cancelClicked: true);
            this.SendUserInputResult(userInputResult);

            this.MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// Cancel maps to UserActionResultCode.Cancel and OK to Continue; the template is filled in
        /// place through the ref argument and then serialized with OuterXml.
        /// </summary>
        private string BuildUserInputResult(bool cancelClicked)
        {
            var xmlDocument = UserInputResultXmlHelper.GetUserInputResultTemplate();
            var userActionResult = cancelClicked ? UserActionResultCode.Cancel : UserActionResultCode.Continue;
            UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, userActionResult);
            return xmlDocument.OuterXml;
        }
    }
}
