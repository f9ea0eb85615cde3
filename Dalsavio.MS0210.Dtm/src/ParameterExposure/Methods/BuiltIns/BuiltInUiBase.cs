using System;
using System.Xml;

using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.Method.Utilities;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents base class for built-in implementation of UIs.
    /// </summary>
    internal abstract class BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInUiBase" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        protected BuiltInUiBase(IDtmComponent dtmComponent)
        {
            DtmComponent = dtmComponent;
            // A page starts with Timeout as its result, and that result stays until a response is
            // parsed, so a page woken without parsed input keeps Timeout rather than Cancel.
            UserResultCode = UserActionResultCode.Timeout;
        }

        /// <summary>
        /// Gets the user's action code.
        /// </summary>
        /// <value>
        /// The user's action code.
        /// </value>
        public UserActionResultCode UserResultCode
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the DTM component instance.
        /// </summary>
        /// <value>
        /// DTM component instance.
        /// </value>
        protected IDtmComponent DtmComponent
        {
            get;
        }

        /// <summary>
        /// Gets the parsed user input results.
        /// </summary>
        /// <value>
        /// The parsed user input result.
        /// </value>
        protected XmlDocument UserInputDoc
        {
            get;
            private set;
        }

        /// <summary>
        /// Updates the UI.
        /// </summary>
        public abstract void UpdateUi();

        /// <summary>
        /// Executes the built-in UI.
        /// </summary>
        public virtual void Execute()
        {
            // Default implementation does nothing.
        }

        /// <summary>
        /// Parses the raw user input results.
        /// </summary>
        /// <param name="userInput">The raw user input results.</param>
        public virtual void ParseUserInputResult(string userInput)
        {
            // Empty input throws before the document or result code change, so the previous result
            // stays in place.
            if (string.IsNullOrWhiteSpace(userInput))
            {
                throw new ArgumentException("Argument 'userInput' can't be null, empty or whitespace.", nameof(userInput));
            }

            UserInputDoc = new XmlDocument();
            // Malformed XML throws XmlException after UserInputDoc has been replaced, leaving an
            // empty document while UserResultCode keeps its old value.
            UserInputDoc.LoadXml(userInput);

            UserResultCode = UserInputResultXmlHelper.GetUserActionResultCode(UserInputDoc);
        }

        /// <summary>
        /// Sends a DTM event.
        /// Sends DTM event to DTM UI interface.
        /// </summary>
        /// <param name="dtmEvent">The event.</param>
        protected void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            // Every built-in UI goes through this one path to the UI; the send does not wait for
            // the user.
            DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }
    }
}
