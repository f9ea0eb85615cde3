/*
 * Builds and reads a small XML document of the form UserInput containing UserInputData and
 * UserInputAction, where the button pressed is the clicked attribute on UserInputAction. A caller
 * takes the template, sets the action from a UserActionResultCode (converted to "ok", "cancel",
 * "yes", "no" or "NoResultCode") and reads it back with GetUserActionResultCode. Reading converts
 * the clicked text case-insensitively back into a code. GetTargetNode does every XPath lookup and
 * throws on a null document or a missing node.
 */
using System;
using System.Xml;

namespace Dalsavio.MS0210.Dtm.Shared.Method.Utilities
{
    public static class UserInputXmlConstants
    {
        public const string UserInput = "UserInput";
        public const string UserInputData = "UserInputData";
        public const string UserInputAction = "UserInputAction";
        public const string UserSelection = "UserSelection";
        public const string Clicked = "clicked";
        public const string UserSelectionValue = "value";
        public const string UserInputActionXPath = "UserInput/UserInputAction";
        public const string UserInputDataXPath = "UserInput/UserInputData";
        public const string ClickedAttributeXPath = "UserInput/UserInputAction/@clicked";
        public const string UserSelectionValueAttributeXPath = "UserInput/UserInputData/UserSelection/@value";

        public static string Ok = "ok";
        public static string Cancel = "cancel";
        public static string Yes = "yes";
        public static string No = "no";
        public static string NoResultCode = "NoResultCode";

    }
    public class UserInputResultXmlHelper
    {
        /// <summary>
        /// Returns a new document with the declaration, a UserInput root and, in that order, empty
        /// UserInputData and UserInputAction children; no clicked attribute exists yet, so reading
        /// the result code before an action is set throws.
        /// </summary>
        public static XmlDocument GetUserInputResultTemplate()
        {
            var ret = new XmlDocument();

            var xmlDeclaration = ret.CreateXmlDeclaration("1.0", "UTF-8", null);
            ret.AppendChild(xmlDeclaration);

            var inputElement = ret.CreateElement(UserInputXmlConstants.UserInput);
            ret.AppendChild(inputElement);

            var userInputData = ret.CreateElement(UserInputXmlConstants.UserInputData);
            inputElement.AppendChild(userInputData);

            userInputData = ret.CreateElement(UserInputXmlConstants.UserInputAction);
            inputElement.AppendChild(userInputData);

            return ret;
        }

        /// <summary>
        /// 用户按下的按钮
        /// </summary>
        public static UserActionResultCode GetUserActionResultCode(XmlDocument userInputDoc)
        {
            if (userInputDoc == null)
            {
                throw new ArgumentNullException(nameof(userInputDoc));
            }

            // The XPath selects the clicked attribute itself, so node.Value is its text; a missing
            // attribute makes GetTargetNode throw rather than return null.
            var node = UserInputResultXmlHelper.GetTargetNode(userInputDoc, UserInputXmlConstants.ClickedAttributeXPath);
            var resultCode = node.Value;
            return ConvertToActionResultCode(resultCode);
        }

        public static void SetStandardInputAction(ref XmlDocument userInput, UserActionResultCode actionResultCode)
        {
            string inputAction = ConvertFromActionResultCode(actionResultCode);
            SetInputAction(ref userInput, inputAction);
        }

        public static void SetInputAction(ref XmlDocument userInput, string inputAction)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException(nameof(userInput));
            }
            var inputActionElement = UserInputResultXmlHelper.GetUserInputActionElement(userInput);
            // SetAttribute replaces any earlier clicked value, so the last action set wins.
            inputActionElement.SetAttribute(UserInputXmlConstants.Clicked, inputAction);
        }

        public static XmlElement GetUserInputDataElement(XmlDocument userInput)
        {
            // The as cast gives null only if the path matched a non-element node, which these
            // element paths do not.
            return GetTargetNode(userInput, UserInputXmlConstants.UserInputDataXPath) as XmlElement;
        }

        public static XmlElement GetUserInputActionElement(XmlDocument userInput)
        {
            return GetTargetNode(userInput, UserInputXmlConstants.UserInputActionXPath) as XmlElement;
        }

        /// <summary>
        /// Continue and OSC share Ok's value, so both yield "ok"; Timeout and NoResultCode fall to
        /// the default "NoResultCode", which ConvertToActionResultCode maps back to NoResultCode,
        /// so Timeout does not survive a round trip.
        /// </summary>
        public static string ConvertFromActionResultCode(UserActionResultCode actionResultCode)
        {
            switch (actionResultCode)
            {
                case UserActionResultCode.Ok:
                    return UserInputXmlConstants.Ok;

                case UserActionResultCode.Cancel:
                    return UserInputXmlConstants.Cancel;

                case UserActionResultCode.Yes:
                    return UserInputXmlConstants.Yes;

                case UserActionResultCode.No:
                    return UserInputXmlConstants.No;
                default:
                    return UserInputXmlConstants.NoResultCode;
            }
        }

        /// <summary>
        /// Matching ignores case, so "OK" gives Ok; null or any other text, including
        /// "NoResultCode", gives NoResultCode, as string.Equals returns false for a null argument.
        /// </summary>
        public static UserActionResultCode ConvertToActionResultCode(string actionResultCode)
        {
            if (UserInputXmlConstants.Ok.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Ok;
            }
            else if (UserInputXmlConstants.Cancel.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Cancel;
            }
            else if (UserInputXmlConstants.Yes.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Yes;
            }
            else if (UserInputXmlConstants.No.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.No;
            }

            return UserActionResultCode.NoResultCode;
        }

        /// <summary>
        /// Both failure paths throw instead of returning null, so callers use the result directly;
        /// SelectSingleNode evaluates the path from the document node and returns the first match.
        /// </summary>
        public static XmlNode GetTargetNode(XmlDocument userInput, string xpath)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException(nameof(userInput));
            }

            var node = userInput.SelectSingleNode(xpath);

            if (node == null)
            {
                throw new ArgumentException("Invalid user input XML document.", nameof(userInput));
            }

            return node;
        }
    }
}
