/*
 * Builds and reads a small XML document that records a user's answer. It has a UserInput root
 * holding a UserInputData element and a UserInputAction element, whose clicked attribute stores
 * the chosen action. GetUserInputResultTemplate creates the empty shape, SetStandardInputAction or
 * SetInputAction write the clicked value, and GetUserActionResultCode reads it back through
 * GetTargetNode and ConvertToActionResultCode. Every lookup goes through GetTargetNode, which
 * throws when an XPath from UserInputXmlConstants finds nothing, so documents must use exactly the
 * template's element names.
 */
using System;
using System.Xml;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.Utilities
{
    public class UserInputResultXmlHelper
    {
        /// <summary>
        /// Gets user input result template
        /// </summary>
        /// <returns>User input template</returns>
        public static XmlDocument GetUserInputResultTemplate()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The declaration is appended before the root element because XmlDocument accepts it
            // only as the first node.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);

            //root node
            XmlElement xmlElement = xmlDoc.CreateElement(UserInputXmlConstants.UserInput);
            // An XmlDocument allows only one element child, so the two children below are appended
            // to DocumentElement, the UserInput root, not to the document itself.
            xmlDoc.AppendChild(xmlElement);

            //add child elements
            xmlElement = xmlDoc.CreateElement(UserInputXmlConstants.UserInputData);
            xmlDoc.DocumentElement.AppendChild(xmlElement);

            // The action element starts without a clicked attribute, so GetUserActionResultCode on
            // a fresh template throws until an action has been set.
            xmlElement = xmlDoc.CreateElement(UserInputXmlConstants.UserInputAction);
            xmlDoc.DocumentElement.AppendChild(xmlElement);

            return xmlDoc;
        }

        /// <summary>
        /// Gets user action result
        /// </summary>
        /// <param name="userInputDoc">User input result</param>
        /// <returns>User action should be one of the UserActionResultCode</returns>
        public static UserActionResultCode GetUserActionResultCode(XmlDocument userInputDoc)
        {
            if (userInputDoc == null) throw new ArgumentNullException("userInputDoc");

            // The XPath selects the clicked attribute node itself, so Value is the attribute text.
            // If the attribute is missing, GetTargetNode throws ArgumentException rather than
            // returning null.
            var userActionNode = GetTargetNode(userInputDoc, UserInputXmlConstants.ClickedAttributeXPath);
            var userAction = userActionNode.Value;
            // Example: clicked="Yes" gives UserActionResultCode.Yes because matching ignores case,
            // while any other text gives NoResultCode.
            return ConvertToActionResultCode(userAction);   
        }

        public static void SetStandardInputAction(ref XmlDocument userInput, UserActionResultCode actionResultCode)
        {
            // An enum value other than Ok, Cancel, Yes or No is written as the "NoResultCode"
            // string, which ConvertToActionResultCode maps back to NoResultCode.
            var inputActionStr = ConvertFromActionResultCode(actionResultCode);
            SetInputAction(ref userInput, inputActionStr);
        }

        /// <summary>
        /// Sets user input result action type
        /// </summary>
        /// <param name="userInput">User input xml document</param>
        /// <param name="inputAction">Input action should be <see cref="UserInputXmlConstants.Ok"/>,
        /// <see cref="UserInputXmlConstants.Cancel"/>, <see cref="UserInputXmlConstants.Yes"/>,
        /// <see cref="UserInputXmlConstants.No"/>
        /// </param>
        public static void SetInputAction(ref XmlDocument userInput, string inputAction)
        {
            if (userInput == null) throw new ArgumentNullException("userInput");

            // SetAttribute replaces any existing clicked value, so after two calls only the last
            // action remains.
            var inputActionNode = GetUserInputActionElement(userInput);
            inputActionNode.SetAttribute(UserInputXmlConstants.Clicked, inputAction);
        }

        /// <summary>
        /// Gets user input data element
        /// </summary>
        /// <param name="userInput">User input result</param>
        /// <returns>User input data element</returns>
        public static XmlElement GetUserInputDataElement(XmlDocument userInput)
        {
            // The cast holds because the XPath names an element. A document without
            // UserInput/UserInputData makes GetTargetNode throw.
            return (XmlElement) GetTargetNode(userInput, UserInputXmlConstants.UserInputDataXPath);
        }

        /// <summary>
        /// Gets input action element
        /// </summary>
        /// <param name="userInput">User input result</param>
        /// <returns>User input action element</returns>
        public static XmlElement GetUserInputActionElement(XmlDocument userInput)
        {
            return (XmlElement) GetTargetNode(userInput, UserInputXmlConstants.UserInputActionXPath);
        }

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
            // Comparison is ordinal and ignores case, so "OK" and "ok" both give Ok. Null or
            // unknown text matches no constant and falls through to NoResultCode.
            if (UserInputXmlConstants.Ok.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
                return UserActionResultCode.Ok;

            if (UserInputXmlConstants.Cancel.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
                return UserActionResultCode.Cancel;

            if (UserInputXmlConstants.Yes.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
                return UserActionResultCode.Yes;

            if (UserInputXmlConstants.No.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase))
                return UserActionResultCode.No;

            return UserActionResultCode.NoResultCode;
        }

        /// <summary>
        /// Shared lookup for every reader. It checks for null, then evaluates the XPath from the
        /// document node, so paths begin with the root element name.
        /// </summary>
        public static XmlNode GetTargetNode(XmlDocument userInput, string xpath)
        {
            if (userInput == null) throw new ArgumentNullException("userInput");

            var inputActionNode = userInput.SelectSingleNode(xpath);

            // A path that finds nothing becomes an ArgumentException on userInput, so callers
            // never receive null for a document whose shape does not match.
            if (inputActionNode == null)
            {
                throw new ArgumentException("Invalid user input XML document.", "userInput");
            }

            return inputActionNode;
        }
    }
}
