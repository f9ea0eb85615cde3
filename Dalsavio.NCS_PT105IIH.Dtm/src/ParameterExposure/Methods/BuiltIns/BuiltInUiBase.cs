using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method.Utilities;

using System;
using System.Xml;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Builtin Ui base.
    /// </summary>
    internal abstract class BuiltInUiBase
    {
        /// <summary>
        /// DTM component.
        /// </summary>
        protected IDtmComponent DtmComponent { get; }

        /// <summary>
        /// User input doc.
        /// </summary>
        protected XmlDocument UserInputDoc { get; private set; }

        /// <summary>
        /// User result code.
        /// </summary>
        public UserActionResultCode UserResultCode { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInUiBase"/> class.
        /// </summary>
        /// <param name="dtmComponent">DTM Component.</param>
        protected BuiltInUiBase(IDtmComponent dtmComponent)
        {            
            // Starts as Continue, so a page with no parsed input is not treated as cancelled.
            DtmComponent = dtmComponent;
            UserResultCode = UserActionResultCode.Continue;
        }

        /// <summary>
        /// Execute.
        /// </summary>
        public virtual void Execute()
        {

        }

        /// <summary>
        /// Function to update UI.
        /// </summary>
        public abstract void UpdateUi();

        /// <summary>
        /// Function to parse user input result.
        /// </summary>
        /// <param name="userInput">String stand for user input.</param>
        public virtual void ParseUserInputResult(string userInput)
        {
            // Blank input throws before the XML is loaded, so UserInputDoc and UserResultCode keep
            // their previous values.
            if (string.IsNullOrWhiteSpace(userInput))
            {
                throw new ArgumentException("Argument 'userInput' can't be null, empty or whitespace.", nameof(userInput));
            }

            UserInputDoc = new XmlDocument();
            // LoadXml throws on malformed XML, and that exception reaches SetUserInputResult.
            UserInputDoc.LoadXml(userInput);

            UserResultCode = UserInputResultXmlHelper.GetUserActionResultCode(UserInputDoc);
        }

        /// <summary>
        /// Utility function to send DTM event.
        /// </summary>
        /// <param name="dtmEvent">DTM event message.</param>
        protected void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }
    }
}
