/*
 * Shows a plain message from the running method with OK and Cancel buttons. Both commands go
 * through Answer, which differs only in the action code it writes into the standard user input XML
 * template. The answer is sent under the method page's invoke id, and then the host removes the
 * prompt.
 */
using System.Windows.Input;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>A message the method shows; OK goes on, Cancel ends the method.</summary>
    public class BuiltInDisplayViewModel : BuiltInBaseViewModel
    {
        private string _displayMessage;

        public BuiltInDisplayViewModel(string displayMessage, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            // Unlike the acknowledge prompt, this constructor does not check the message, so a
            // null or empty text is shown as it is.
            DisplayMessage = displayMessage;
            OkCommand = new RelayCommand(param => Answer(UserActionResultCode.Ok));
            CancelCommand = new RelayCommand(param => Answer(UserActionResultCode.Cancel));
        }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public string DisplayMessage
        {
            get { return _displayMessage; }
            set { SetProperty(ref _displayMessage, value); }
        }

        private void Answer(UserActionResultCode actionResult)
        {
            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            // SetStandardInputAction may replace the document through ref, so OuterXml is read
            // from the variable after the call.
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, actionResult);
            SendUserInputResult(inputResultXmlDoc.OuterXml);
            MethodUserInputContentHost.ClearUserInputContent();
        }
    }
}
