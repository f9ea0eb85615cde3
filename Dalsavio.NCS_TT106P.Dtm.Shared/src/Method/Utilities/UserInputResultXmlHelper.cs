/*
 * Builds and reads a small XML document that carries a user's reply to a prompt: a UserInput root
 * with UserInputData and UserInputAction children, the reply kept as a "clicked" attribute on
 * UserInputAction. GetUserInputResultTemplate makes the empty shape, SetStandardInputAction or
 * SetInputAction writes the attribute, and GetUserActionResultCode reads it back. Every lookup
 * goes through GetTargetNode, which throws when a path is absent, so documents passed in must keep
 * the template's shape.
 */
using System;
using System.Xml;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method.Utilities
{
    /// <summary>
    /// 用户输入辅助类，包含创建DTM的XML文档、读取DTM XML文档的相关操作
    /// </summary>
    public class UserInputResultXmlHelper
    {
        /// <summary>
        /// 获取用户输入的数据模板
        /// </summary>
        /// <returns>用户输入的数据模板</returns>
        public static XmlDocument GetUserInputResultTemplate()
        {
            var xmlDoc = new XmlDocument();

            // 添加XML声明
            var xmlDeclaration = xmlDoc.CreateXmlDeclaration(@"1.0", @"UTF-8", null);
            // The declaration goes in before the root element, and only one root can be appended
            // to an XmlDocument.
            xmlDoc.AppendChild(xmlDeclaration);

            // 添加根节点
            var userInputNode = xmlDoc.CreateElement("UserInput");
            xmlDoc.AppendChild(userInputNode);

            // 添加用户输入数据节点
            var userInputData = xmlDoc.CreateElement("UserInputData");
            userInputNode.AppendChild(userInputData);

            // 用户输入操作节点
            userInputData = xmlDoc.CreateElement("UserInputAction");
            userInputNode.AppendChild(userInputData);

            return xmlDoc;
        }

        /// <summary>
        /// 获取用户对消息框的响应结果代码
        /// </summary>
        /// <param name="userInputDoc">用户输入XML文档</param>
        /// <returns>用户响应结果</returns>
        /// <exception cref="ArgumentNullException">userInputDoc 为空</exception>
        public static UserActionResultCode GetUserActionResultCode(XmlDocument userInputDoc)
        {
            if (userInputDoc == null)
            {
                throw new ArgumentNullException(nameof(userInputDoc));
            }

            // A fresh template has no "clicked" attribute until SetInputAction runs, so reading it
            // before then throws ArgumentException rather than returning NoResultCode.
            var inputActionNode = GetTargetNode(userInputDoc, @"UserInput/UserInputAction/@clicked");
            var actionResultCode = inputActionNode.Value;

            // Unrecognised text maps to NoResultCode instead of throwing.
            return ConvertToActionResultCode(actionResultCode);
        }

        /// <summary>
        /// 设置用户操作的XML
        /// </summary>
        /// <param name="userInput">ref用户输入的XML文档</param>
        /// <param name="actionResultCode">操作类型(OK, Cancel, YES, No)</param>
        public static void SetStandardInputAction(ref XmlDocument userInput, UserActionResultCode actionResultCode)
        {
            // NoResultCode, and its alias Initialized, fall to the default branch and are written
            // as UserInputXmlConstants.NoResultCode.
            var actionResult = ConvertFromActionResultCode(actionResultCode);

            SetInputAction(ref userInput, actionResult);
        }

        /// <summary>
        /// 设置用户操作XML
        /// </summary>
        /// <param name="userInput">ref用户输入的XML文档</param>
        /// <param name="inputAction">具体的操作</param>
        /// <exception cref="ArgumentNullException">userInput 为空</exception>
        public static void SetInputAction(ref XmlDocument userInput, string inputAction)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException(nameof(userInput));
            }

            var userInputAction = GetUserInputActionElement(userInput);
            // SetAttribute replaces any earlier value, so only the last call's action is kept; the
            // document is edited in place and the ref argument is not reassigned.
            userInputAction.SetAttribute("clicked", inputAction);
        }

        /// <summary>
        /// 得到用户输入的数据节点
        /// </summary>
        /// <param name="userInput">用户输入文档</param>
        /// <returns>用户输出的数据节点</returns>
        public static XmlElement GetUserInputDataElement(XmlDocument userInput)
        {
            // The path names an element, so a found node can be cast to XmlElement.
            return (XmlElement)GetTargetNode(userInput, @"UserInput/UserInputData");
        }

        /// <summary>
        /// 得到用户输入的操作节点
        /// </summary>
        /// <param name="userInput">用户输入文档</param>
        /// <returns>用户输出的操作信息结果</returns>
        public static XmlElement GetUserInputActionElement(XmlDocument userInput)
        {
            return (XmlElement)GetTargetNode(userInput, @"UserInput/UserInputAction");
        }

        /// <summary>
        /// 将操作结果转换为字符串
        /// </summary>
        /// <param name="actionResultCode">操作结果</param>
        /// <returns>操作结果描述字符串</returns>
        public static string ConvertFromActionResultCode(UserActionResultCode actionResultCode)
        {
            // The default branch also catches any integer cast to the enum that has no named
            // member.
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
        /// 将操作结果字符串转换为ActionResult枚举值
        /// </summary>
        /// <param name="actionResultCode">操作结果字符串</param>
        /// <returns>ActionResult枚举值</returns>
        public static UserActionResultCode ConvertToActionResultCode(string actionResultCode)
        {
            // Equals is called on the constant, so a null argument just fails every check and ends
            // as NoResultCode; matching ignores case, so a value differing from a constant only in
            // letter case still maps.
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

            // The last check folds the "no match" case into NoResultCode.
            return UserInputXmlConstants.No.Equals(actionResultCode, StringComparison.OrdinalIgnoreCase) ?
                UserActionResultCode.No : UserActionResultCode.NoResultCode;
        }

        /// <summary>
        /// 通过xpath匹配指定节点
        /// </summary>
        /// <param name="userInput">xmldocument对象</param>
        /// <param name="xpath">xpath查询值</param>
        /// <returns>查询出的节点</returns>
        /// <exception cref="ArgumentNullException">userInput为空引用项</exception>
        /// <exception cref="ArgumentException">xmldocument对象中没有对应的节点值</exception>
        public static XmlNode GetTargetNode(XmlDocument userInput, string xpath)
        {
            if (userInput == null)
            {
                throw new ArgumentNullException(nameof(userInput));
            }

            // The XPath is evaluated from the document node, and only the first match is returned.
            var targetNode = userInput.SelectSingleNode(xpath);

            // SelectSingleNode gives null when nothing matches, which is turned into an
            // ArgumentException about the document's shape.
            if (targetNode == null)
            {
                throw new ArgumentException(@"Invalid user input XML document.", nameof(userInput));
            }

            return targetNode;
        }
    }
}
