/*
 * Base class for built-in UI steps, holding the DTM component, a result code that starts as
 * Initialized, and the user's parsed XML reply. A subclass sends its request in UpdateUi.
 * BuiltInExecutor later feeds the reply to ParseUserInputResult and then calls Execute.
 */
using Fdt.Dtm.CommonComponent.Contract;
using System;
using System.Xml;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method.Utilities;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns
{
    abstract class BuiltInUiBase
    {
        protected BuiltInUiBase(IDtmComponent dtmComponent)
        {
            DtmComponent = dtmComponent;
            UserResultCode = UserActionResultCode.Initialized;
        }

        public UserActionResultCode UserResultCode { get; private set; }
        protected IDtmComponent DtmComponent { get; }
        protected XmlDocument UserInputDoc { get; private set; }

        public abstract void UpdateUi();

        public virtual void Execute()
        {
            // Do nothing by default. Other build-in methods should override this method to implement corresponding methods as needed.
        }

        /// <summary>
        /// Blank input throws before any state changes. Malformed XML makes LoadXml throw after
        /// UserInputDoc has already been replaced. A successful parse overwrites the previous
        /// document and result code.
        /// </summary>
        public virtual void ParseUserInputResult(string userInput)
        {
            if (string.IsNullOrWhiteSpace(userInput))
            {
                throw new ArgumentException("Argument 'userInput' can't be null, empty or whitespace.", nameof(userInput));
            }

            UserInputDoc = new XmlDocument();
            UserInputDoc.LoadXml(userInput);
            UserResultCode = UserInputResultXmlHelper.GetUserActionResultCode(UserInputDoc);
        }

        protected void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }
    }
}
