/*
 * Presents a list of choices during a method run and reports the user's pick to the host as an XML
 * user input result. The constructor copies the choices into an observable collection and wires
 * the OK and Cancel commands. Both commands build the result, send it and then clear the host's
 * user input content. The result document comes from the shared template, carries the standard
 * action code OSC for OK or Cancel for cancel, and holds a UserSelection element whose value
 * attribute is the selected index.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Xml.XPath;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.Method.Utilities;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInSelectFromListViewModel : BuiltInBaseViewModel
    {
        #region Private Fields

        private string _label;
        private int _selectedChoice;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// 构造函数。
        /// Constructor.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="choiceCollection"></param>
        /// <param name="defaultSelectedChoice"></param>
        /// <param name="methodUserInputContentHost"></param>
        public BuiltInSelectFromListViewModel(string label, IEnumerable<string> choiceCollection, int defaultSelectedChoice, IMethodBuiltInHost methodUserInputContentHost)
            : base(methodUserInputContentHost)
        {
            Label = label;
            // SelectedChoice is an index into ChoiceCollection; it is set before the collection is
            // filled and is never checked against its count.
            SelectedChoice = defaultSelectedChoice;
            ChoiceCollection = new ObservableCollection<string>();
            // The input sequence is enumerated once and copied, so later changes to it do not
            // reach the view.
            foreach (var choice in choiceCollection)
            {
                ChoiceCollection.Add(choice);
            }
            OkCommand = new RelayCommand(ExecuteOk);
            CancelCommand = new RelayCommand(ExecuteCancel);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// 确定按钮。
        /// Ok button.
        /// </summary>
        public System.Windows.Input.ICommand OkCommand { get; private set; }

        /// <summary>
        /// 取消按钮。
        /// Cancel button.
        /// </summary>
        public System.Windows.Input.ICommand CancelCommand { get; private set; }

        /// <summary>
        /// 标签。
        /// Label.
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }

            set
            {
                SetProperty(ref _label, value);
            }
        }

        /// <summary>
        /// 选择列表。
        /// Choice list.
        /// </summary>
        public ObservableCollection<string> ChoiceCollection { get; }

        /// <summary>
        /// 已选择项。
        /// Selected choice.
        /// </summary>
        public int SelectedChoice
        {
            get
            {
                return _selectedChoice;
            }

            set
            {
                SetProperty(ref _selectedChoice, value);
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// 执行确定操作。
        /// Execute ok.
        /// </summary>
        /// <param name="param"></param>
        void ExecuteOk(object param)
        {
            var methodUserInputResult = BuildUserInputResult(false);
            SendUserInputResult(methodUserInputResult);
            MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// 执行取消操作。
        /// Execute cancel.
        /// </summary>
        /// <param name="param"></param>
        void ExecuteCancel(object param)
        {
            // Same steps as ExecuteOk; only the action code differs, and the selected index is
            // still written.
            var methodUserInputResult = BuildUserInputResult(true);
            SendUserInputResult(methodUserInputResult);
            MethodUserInputContentHost.ClearUserInputContent();
        }

        /// <summary>
        /// 构造输入结果。
        /// Build the user input result.
        /// </summary>
        /// <param name="cancelClicked"></param>
        /// <returns></returns>
        string BuildUserInputResult(bool cancelClicked)
        {
            var doc = UserInputResultXmlHelper.GetUserInputResultTemplate();

            var actionResult = cancelClicked ? UserActionResultCode.Cancel : UserActionResultCode.OSC;
            // The document is passed by ref, so doc may refer to a new object afterwards; the
            // element below is created from that reference.
            UserInputResultXmlHelper.SetStandardInputAction(ref doc, actionResult);

            var node = doc.CreateElement("UserSelection");
            // Invariant culture writes the index as plain digits, e.g. choice 2 becomes value="2"
            // whatever the UI culture is.
            node.SetAttribute("value", SelectedChoice.ToString(CultureInfo.InvariantCulture));

            var ele = UserInputResultXmlHelper.GetUserInputDataElement(doc);
            ele.AppendChild(node);

            // Returns the whole document as one string, with the UserSelection element inside the
            // user input data element.
            return doc.OuterXml;
        }

        #endregion Private Methods
    }
}
