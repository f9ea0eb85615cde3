/*
 * Names the user input XML elements and attributes, builds the XPath strings from them, and lists
 * the action words written to the clicked attribute.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.Utilities
{
    public static class UserInputXmlConstants
    {
        #region Constants

        public const string UserInput = "UserInput";
        public const string UserInputData = "UserInputData";
        public const string UserInputAction = "UserInputAction";
        public const string UserSelection = "UserSelection";
        public const string Clicked = "clicked";
        public const string UserSelectionValue = "value";

        public const string UserInputActionXPath = UserInput + "/" + UserInputAction;
        public const string UserInputDataXPath = UserInput + "/" + UserInputData;
        public const string ClickedAttributeXPath = UserInput + "/" + UserInputAction + "/@" + Clicked;
        public const string UserSelectionValueAttributeXPath = UserInput + "/" + UserInputData + "/" +
                                                               UserSelection + "/@" + UserSelectionValue;
        // possible actions that could be returned
        public static string Ok = "ok";
        public static string Cancel = "cancel";
        public static string Yes = "yes";
        public static string No = "no";
        public static string NoResultCode = "NoResultCode";
        #endregion
    }
}
