using System;
using System.Linq;
using System.Xml;
using Dalsavio.G0310.Dtm.Shared.Method.Common;

namespace Dalsavio.G0310.Dtm.Shared.Method.Utilities
{
    /// <summary>
    /// Helper class to assist manipulation of the user input XML.
    /// </summary>
    public class UserInputResultXmlHelper
    {
        /// <summary>
        /// Gets a new instance of the user input XML document result.
        /// </summary>
        /// <returns>
        /// A new instance of the user input XML document result.
        /// </returns>
        public static XmlDocument GetUserInputResultTemplate()
        {
            // Builds the empty answer skeleton: a UTF-8 declaration, a UserInput root, then an
            // empty UserInputData and an empty UserInputAction child, in that order. The XPath
            // constants used by the getters below depend on this exact shape.
            var userInputDoc = new XmlDocument();
            XmlDeclaration xmldecl = userInputDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            userInputDoc.AppendChild(xmldecl);

            var userInputElement = userInputDoc.CreateElement(UserInputXmlConstants.UserInput);
            userInputDoc.AppendChild(userInputElement);

            var userInputDataElement = userInputDoc.CreateElement(UserInputXmlConstants.UserInputData);
            userInputElement.AppendChild(userInputDataElement);

            // Both elements are siblings under UserInput, not nested.
            var userInputActionElement = userInputDoc.CreateElement(UserInputXmlConstants.UserInputAction);
            userInputElement.AppendChild(userInputActionElement);
            return userInputDoc;
        }

        /// <summary>
        /// Gest the user action result code as an enum.
        /// </summary>
        /// <param name="userInputDoc">The user input XML document.</param>
        /// <returns>The user action result code from user input XML document as an enum.</returns>
        public static UserActionResultCode GetUserActionResultCode(XmlDocument userInputDoc)
        {
            if (userInputDoc == null)
            {
                throw new ArgumentNullException("userInputDoc");
            }

            // A missing clicked attribute makes GetTargetNode throw ArgumentException, so a
            // template that never had an action set cannot be read back. It does not come back as
            // NoResultCode.
            var actionNode = GetTargetNode(userInputDoc, UserInputXmlConstants.ClickedAttributeXPath);
            var actionString = actionNode.Value;

            // Any unrecognised text, including an empty attribute, maps to NoResultCode.
            return ConvertToActionResultCode(actionString);
        }

        /// <summary>
        /// Sets the standard input action <see cref="UserActionResultCode"/>.
        /// </summary>
        /// <param name="userInput">The user input XML document.</param>
        /// <param name="actionResultCode">The user action result code.</param>
        public static void SetStandardInputAction(ref XmlDocument userInput, UserActionResultCode actionResultCode)
        {
            // Codes outside the four known answers are written as the literal NoResultCode string.
            // Reading that string back yields NoResultCode again, so the round trip holds.
            var inputAction = ConvertFromActionResultCode(actionResultCode);

            SetInputAction(ref userInput, inputAction);
        }

        /// <summary>
        /// Sets the input action.
        /// </summary>
        /// <param name="userInput">The user input XML document.</param>
        /// <param name="inputAction">The input action string.</param>
        public static void SetInputAction(ref XmlDocument userInput, string inputAction)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException("userInput");
            }

            // This throws ArgumentException when the document has no UserInput/UserInputAction
            // element, for example when it was not built from the template.
            var actionElement = GetUserInputActionElement(userInput);

            // SetAttribute overwrites any earlier clicked value, so only the last action set is
            // kept. The ref parameter is not reassigned; the document is changed in place.
            actionElement.SetAttribute(UserInputXmlConstants.Clicked, inputAction);
        }

        /// <summary>
        /// Gets the XML user input UserInputData element.
        /// </summary>
        /// <param name="userInput">The user input XML document.</param>
        /// <returns>The XML user input UserInputData element.</returns>
        public static XmlElement GetUserInputDataElement(XmlDocument userInput)
        {
            // The cast relies on the XPath selecting an element, which holds for
            // UserInputDataXPath.
            return (XmlElement)GetTargetNode(userInput, UserInputXmlConstants.UserInputDataXPath);
        }

        /// <summary>
        /// Gets the XML user input UserInputAction element.
        /// </summary>
        /// <param name="userInput">The user input XML document.</param>
        /// <returns>The XML user input UserInputAction element.</returns>
        public static XmlElement GetUserInputActionElement(XmlDocument userInput)
        {
            return (XmlElement)GetTargetNode(userInput, UserInputXmlConstants.UserInputActionXPath);
        }

        /// <summary>
        /// Converts the user action result code from <see cref="UserActionResultCode"/> type to the string value.
        /// </summary>
        /// <param name="actionResultCode">The action result code.</param>
        /// <returns>The string value of the converted<see cref="UserActionResultCode"/> of userInput.</returns>
        public static string ConvertFromActionResultCode(UserActionResultCode actionResultCode)
        {
            // This is the inverse of ConvertToActionResultCode. A new enum member needs a case
            // here and a check there, or it silently becomes NoResultCode.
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
        /// Converts the user action result code from string type to the <see cref="UserActionResultCode"/> enum type.
        /// </summary>
        /// <param name="actionResultCode">The result code as a string type that comes from the communication with the UI.
        /// It is the value of the clicked attribute as part of the UserInput > UserInputAction element in the XML.</param>
        /// <returns>The <see cref="UserActionResultCode"/> enum of converted string to enum</returns>
        public static UserActionResultCode ConvertToActionResultCode(string actionResultCode)
        {
            // Comparison ignores case, so "OK" or "Yes" from the UI are accepted. The constant is
            // the receiver, so a null argument returns false and the method ends in NoResultCode
            // instead of throwing.
            if (UserInputXmlConstants.Ok.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Ok;
            }

            if (UserInputXmlConstants.Cancel.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Cancel;
            }

            if (UserInputXmlConstants.Yes.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.Yes;
            }

            if (UserInputXmlConstants.No.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
            {
                return UserActionResultCode.No;
            }

            return UserActionResultCode.NoResultCode;
        }

        /// <summary>
        /// Gets the target node.
        /// </summary>
        /// <param name="userInput">The user input.</param>
        /// <param name="xpath">The xpath.</param>
        /// <returns>The node selected by the xpath.</returns>
        /// <exception cref="ArgumentException">Invalid user input XML document.</exception>
        public static XmlNode GetTargetNode(XmlDocument userInput, string xpath)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException("userInput");
            }

            // SelectSingleNode returns the first match only; extra duplicate elements are ignored.
            var node = userInput.SelectSingleNode(xpath);

            // An XPath that matches nothing is reported as an invalid document rather than
            // returned as null. Callers can therefore use the result without a null check.
            if (node == null)
            {
                throw new ArgumentException("Invalid user input XML document.", "userInput");
            }

            return node;
        }
    }
}
