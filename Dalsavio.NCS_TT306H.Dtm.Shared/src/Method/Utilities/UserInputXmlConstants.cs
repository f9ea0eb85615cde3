/*
 * Element, attribute and XPath names for the user-input XML, plus the action strings for each
 * answer. The XPaths are joined at compile time; for example, ClickedAttributeXPath becomes
 * UserInput/UserInputAction/@clicked.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method.Utilities
{
    public static class UserInputXmlConstants
    {
        public const string UserInput = "UserInput";
        public const string UserInputData = "UserInputData";
        public const string UserInputAction = "UserInputAction";
        public const string UserSelection = "UserSelection";
        public const string Clicked = "clicked";
        public const string UserSelectionValue = "value";

        public const string UserInputActionXPath = UserInput + "/" + UserInputAction;
        public const string UserInputDataXPath = UserInput + "/" + UserInputData;
        public const string ClickedAttributeXPath = UserInput + "/" + UserInputAction + "/@" + Clicked;
        public const string UserSelectionValueAttributeXPath = UserInput + "/" + UserInputData + "/" + UserSelection + "/@" + UserSelectionValue;

        /// <summary>
        /// The action strings are compared case-insensitively when parsed, and they are static
        /// fields, so reassigning one changes both writing and parsing.
        /// </summary>
        public static string Ok = "ok";
        public static string Cancel = "cancel";
        public static string Yes = "yes";
        public static string No = "no";

        public static string NoResultCode = "NoResultCode";
    }
}
