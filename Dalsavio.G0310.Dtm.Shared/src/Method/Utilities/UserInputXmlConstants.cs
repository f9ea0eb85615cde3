namespace Dalsavio.G0310.Dtm.Shared.Method.Utilities
{
    /// <summary>
    /// Represents the constants used in the communication between the DTM and the UI while manipulating the XML 
    /// user input document.
    /// </summary>
    public static class UserInputXmlConstants
    {
        /// <summary>
        /// The user input root element.
        /// </summary>
        public const string UserInput = "UserInput";

        /// <summary>
        /// The user input data element.
        /// </summary>
        public const string UserInputData = "UserInputData";

        /// <summary>
        /// The user input action element.
        /// </summary>
        public const string UserInputAction = "UserInputAction";

        /// <summary>
        /// The user selection element
        /// </summary>
        public const string UserSelection = "UserSelection";

        /// <summary>
        /// Input action take place while the string 'clicked' accompany.
        /// </summary>
        public const string Clicked = "clicked";

        /// <summary>
        /// The user selection value element.
        /// </summary>
        public const string UserSelectionValue = "value";

        /// <summary>
        /// The XPath to the user input action element.
        /// </summary>
        public const string UserInputActionXPath = UserInput +"/"+ UserInputAction;

        /// <summary>
        /// The XPath to the user input data element.
        /// </summary>
        public const string UserInputDataXPath = UserInput + "/" + UserInputData;

        /// <summary>
        /// The XPath to the attribute 'clicked' inside the user input action element.
        /// </summary>
        public const string ClickedAttributeXPath = UserInput + "/" + UserInputAction + "/@"+Clicked;

        /// <summary>
        /// The XPath to the user selection value attribute of in input data > user selection element.
        /// </summary>
        public const string UserSelectionValueAttributeXPath = UserInput + "/" + UserInputData + "/"+UserSelection + "/@" + UserSelectionValue;

        /// <summary>
        /// The variable of the ok string. This is the input action value of the user input xml document.
        /// </summary>
        public static string Ok = "ok";

        /// <summary>
        /// The variable of the cancel string. This is the input action value of the user input xml document.
        /// </summary>
        public static string Cancel = "cancel";

        /// <summary>
        /// The variable of the yes string. This is the input action value of the user input xml document.
        /// </summary>
        public static string Yes = "yes";

        /// <summary>
        /// The variable of the no string. This is the input action value of the user input xml document.
        /// </summary>
        public static string No = "no";

        /// <summary>
        /// The variable of the NoResultCode string. This is the input action value while no action is taken.
        /// </summary>
        public static string NoResultCode = "NoResultCode";
    }
}
