/*
 * Shows a label and a list of choices during a method, then reports the selected choice together
 * with OK or Cancel as a user input result XML string. The constructor fills in the choices and
 * the default selection; each command builds the result, sends it and clears the host's input
 * content.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using System.Xml;

using Fdt;

using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;

using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;




namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
	public class BuiltInSelectFromListViewModel : BuiltInBaseViewModel
    {
        #region Constructor

        public BuiltInSelectFromListViewModel(String label, IEnumerable<String> choiceCollection, Int32 defaultSelectedChoice, IMethodBuiltInHost methodUserInputContentHost)
			: base(methodUserInputContentHost)
		{
            Label = label;

		    SelectedChoice = defaultSelectedChoice;

		    // The choices are copied into a new ObservableCollection, so the view binds to this
		    // collection rather than to the sequence passed in.
		    ChoiceCollection = new ObservableCollection<string>();
		    foreach (var choice in choiceCollection)
		    {
                ChoiceCollection.Add(choice);
		    }

			OkCommand = new RelayCommand(ExecuteOk);
			CancelCommand = new RelayCommand(ExecuteCancel);
		}
		
		#endregion



		#region Public Properties

		public ICommand OkCommand { get; private set; }

		public ICommand CancelCommand { get; private set; }


        public String Label
        {
            get { return _label; }
            set { SetProperty(ref _label, value, "Label"); }
        }

        public ObservableCollection<String> ChoiceCollection { get; }

        public Int32 SelectedChoice
        {
            get { return _selectedChoice; }
            set { SetProperty(ref _selectedChoice, value, "SelectedChoice"); }
        }

        #endregion



        #region Private Methods

        private void ExecuteOk(Object param)
		{
            var userInputResult = BuildUserInputResult(false);
		    SendUserInputResult(userInputResult);

			MethodUserInputContentHost.ClearUserInputContent();
		}

        /// <summary>
        /// Cancel still writes the current SelectedChoice into the result; only the action code
        /// differs from OK.
        /// </summary>
        private void ExecuteCancel(Object param)
        {
            var userInputResult = BuildUserInputResult(true);
            SendUserInputResult(userInputResult);

            MethodUserInputContentHost.ClearUserInputContent();
        }

        private String BuildUserInputResult(Boolean cancelClicked)
        {
            XmlDocument xmlDocument = UserInputResultXmlHelper.GetUserInputResultTemplate();

            UserActionResultCode userActionResultCode = cancelClicked ? UserActionResultCode.CancelClicked : UserActionResultCode.OkClicked;
            // 设置标准输入动作
            UserInputResultXmlHelper.SetStandardInputAction(ref xmlDocument, userActionResultCode);

            // 创建自定义用户输入动作
            var selection = xmlDocument.CreateElement("UserSelection");
            // The number is written with the invariant culture; for example, 3 becomes value="3"
            // whatever the UI culture is.
            selection.SetAttribute("value", SelectedChoice.ToString(CultureInfo.InvariantCulture));

            var userInputDataElement = UserInputResultXmlHelper.GetUserInputDataElement(xmlDocument);
            // UserSelection is added under the template's user input data element, alongside the
            // standard action set above.
            userInputDataElement.AppendChild(selection);

            return xmlDocument.OuterXml;
        }

        #endregion

        #region Private Members

        private string _label;
        private int _selectedChoice;

        #endregion
    }
}
