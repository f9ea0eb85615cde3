/*
 * Builds and reads the small XML document that carries a user's answer. It has a UserInput root
 * with UserInputData and UserInputAction children, and the chosen action is stored as the clicked
 * attribute of UserInputAction. A caller creates the template, sets the action with
 * SetStandardInputAction or SetInputAction, and the receiver reads it back with
 * GetUserActionResultCode. The clicked attribute exists only after a set call, so reading a fresh
 * template throws. Every lookup goes through GetTargetNode, which resolves the XPath constants
 * from the document node.
 */
using System;
using System.Xml;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method.Utilities
{
    public class UserInputResultXmlHelper
    {
        public static XmlDocument GetUserInputResultTemplate()
        {
            // <UserInput>
            //   <UserInputData/>
            //   <UserInputAction/>
            // </UserInput>

            var userInput = new XmlDocument();

            XmlDeclaration xmldecl = userInput.CreateXmlDeclaration("1.0", "UTF-8", null);
            userInput.AppendChild(xmldecl);

            XmlElement root = userInput.CreateElement(UserInputXmlConstants.UserInput);
            userInput.AppendChild(root);

            XmlElement userInputData = userInput.CreateElement(UserInputXmlConstants.UserInputData);
            root.AppendChild(userInputData);

            // The variable is reused to hold the UserInputAction element, which is appended after
            // UserInputData as its sibling.
            userInputData = userInput.CreateElement(UserInputXmlConstants.UserInputAction);
            root.AppendChild(userInputData);

            return userInput;
        }

        public static UserActionResultCode GetUserActionResultCode(XmlDocument userInputDoc)
        {
            if (userInputDoc == null)
            {
                throw new ArgumentNullException(nameof(userInputDoc));
            }

            // GetTargetNode throws ArgumentException when there is no clicked attribute, rather
            // than returning NoResultCode.
            var clickedAttribute = GetTargetNode(userInputDoc, UserInputXmlConstants.ClickedAttributeXPath);
            string actionResultCode = clickedAttribute.Value;

            return ConvertToActionResultCode(actionResultCode);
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

            var inputActionElement = GetUserInputActionElement(userInput);
            // SetAttribute replaces any earlier clicked value, so the last call wins.
            inputActionElement.SetAttribute(UserInputXmlConstants.Clicked, inputAction);
        }

        public static XmlElement GetUserInputDataElement(XmlDocument userInput)
        {
            // The cast holds because the data XPath selects an element, not an attribute.
            return (XmlElement)GetTargetNode(userInput, UserInputXmlConstants.UserInputDataXPath);
        }

        public static XmlElement GetUserInputActionElement(XmlDocument userInput)
        {
            return (XmlElement)GetTargetNode(userInput, UserInputXmlConstants.UserInputActionXPath);
        }

        #region " Helpers "

        /// <summary>
        /// NoResultCode and Timeout both fall to the default and become the text "NoResultCode",
        /// which converts back to NoResultCode, so Timeout does not survive a round trip.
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

        public static UserActionResultCode ConvertToActionResultCode(string actionResultCode)
        {
            // Matching ignores case, so "OK" gives Ok; null, empty or unknown text falls through
            // every check to NoResultCode.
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

        public static System.Xml.XmlNode GetTargetNode(XmlDocument userInput, string xpath)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException(nameof(userInput));
            }

            // The paths start at the document node, so the root element must be named exactly
            // UserInput; any other root yields null here.
            var targetNode = userInput.SelectSingleNode(xpath);

            if (targetNode == null)
            {
                throw new ArgumentException("Invalid user input XML document.", nameof(userInput));
            }

            return targetNode;
        }

        #endregion " Helpers "
    }
}
