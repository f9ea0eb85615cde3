/*
 * Holds the element names, attribute names, action values and XPath expressions used to read a
 * user input XML document.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method.Utilities
{
    public static class UserInputXmlConstants
    {
        #region Fields

        /// <summary>
        /// These four values and NoResultCode are static fields, not constants, so they can be
        /// reassigned at run time.
        /// </summary>
        public static string Ok = "ok";
        public static string Cancel = "cancel";
        public static string Yes = "yes";
        public static string No = "no";

        public const string UserInput = "UserInput";
        public const string UserInputData = "UserInputData";
        public const string UserInputAction = "UserInputAction";
        public const string UserSelection = "UserSelection";
        public const string Clicked = "clicked";
        public static string NoResultCode = "NoResultCode";
        public const string UserSelectionValue = "value";
        /// <summary>
        /// Each path is built from the names above; for example, ClickedAttributeXPath goes
        /// UserInput, then UserInputAction, then its clicked attribute.
        /// </summary>
        public const string UserInputActionXPath = "UserInput/UserInputAction";
        public const string UserInputDataXPath = "UserInput/UserInputData";
        public const string ClickedAttributeXPath = "UserInput/UserInputAction/@clicked";
        public const string UserSelectionValueAttributeXPath = "UserInput/UserInputData/UserSelection/@value";

        #endregion
    }
}
