/*
 * Offers a list of choices from the running method and answers with the index of the selected
 * entry. OK and Cancel both build the standard user input XML with their action code and add a
 * UserSelection element that holds SelectedChoice. The answer is then sent under the method page's
 * invoke id and the prompt is cleared.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using System.Xml;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>The user picks one entry of a list; the answer carries the index of the entry.</summary>
    public class BuiltInSelectFromListViewModel : BuiltInBaseViewModel
    {
        private string _label;
        private int _selectedChoice;

        public BuiltInSelectFromListViewModel(string label, IEnumerable<string> choiceCollection, int defaultSelectedChoice, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            Label = label;
            // SelectedChoice is an index into ChoiceCollection, not the text of the choice.
            SelectedChoice = defaultSelectedChoice;
            // A null choice list becomes an empty one. The default index is not checked against
            // the list's length, so it is sent as given if the user never changes the selection.
            ChoiceCollection = new ObservableCollection<string>(choiceCollection ?? new List<string>());
            OkCommand = new RelayCommand(param => Answer(UserActionResultCode.Ok));
            CancelCommand = new RelayCommand(param => Answer(UserActionResultCode.Cancel));
        }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public string Label
        {
            get { return _label; }
            set { SetProperty(ref _label, value); }
        }

        public ObservableCollection<string> ChoiceCollection { get; private set; }

        public int SelectedChoice
        {
            get { return _selectedChoice; }
            set { SetProperty(ref _selectedChoice, value); }
        }

        private void Answer(UserActionResultCode actionResult)
        {
            XmlDocument xmlDocument = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, actionResult);

            // The method reads the chosen index from UserInputData/UserSelection/@value.
            var selection = xmlDocument.CreateElement(UserInputXmlConstants.UserSelection);
            // Cancel carries the current index too. The invariant culture writes the number in
            // plain digits, so index 2 is always sent as "2", whatever the user's culture.
            selection.SetAttribute(UserInputXmlConstants.UserSelectionValue, SelectedChoice.ToString(CultureInfo.InvariantCulture));
            // The data element is taken after SetStandardInputAction, because that ref call may
            // replace the document it comes from.
            UserInputResultXmlHelper.GetUserInputDataElement(xmlDocument).AppendChild(selection);

            SendUserInputResult(xmlDocument.OuterXml);
            MethodUserInputContentHost.ClearUserInputContent();
        }
    }
}
