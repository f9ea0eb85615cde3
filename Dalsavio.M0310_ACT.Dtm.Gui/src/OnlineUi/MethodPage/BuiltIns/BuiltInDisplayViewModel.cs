/*
 * Shows an informational message with a single Ok button. Pressing Ok sends a user-input result
 * carrying the Default action code through the base class to the running method, then asks the
 * host to clear its content. Unlike the acknowledge prompt, it has no cancel path and accepts any
 * message, including null or empty.
 */
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;
using SydaRio.DtmManager.Gui.ViewModel;
using System.Windows.Input;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInDisplayViewModel : BuiltInBaseViewModel
    {
        #region Private Fields

        private string _displayMessage;

        #endregion

        public BuiltInDisplayViewModel(string displayMessage, IMethodBuiltInHost methodUserInputContentHost) :
            base(methodUserInputContentHost)
        {
            DisplayMessage = displayMessage;
            OkCommand = new RelayCommand(ExecuteOk);
        }

        #region Public Properties

        public ICommand OkCommand { get; private set; }

        public string DisplayMessage
        {
            get { return _displayMessage; }
            set
            {
                SetProperty(ref _displayMessage, value);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The host's content is cleared only after the result has been handed to the base class
        /// for sending.
        /// </summary>
        private void ExecuteOk(object param)
        {
            var userInputResult = BuildUserInputResult();
            SendUserInputResult(userInputResult);
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private string BuildUserInputResult()
        {
            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, UserActionResultCode.Default);

            return inputResultXmlDoc.OuterXml;
        }
        #endregion
    }
}
