/*
 * Common base for method prompt view models: it keeps the host that owns the prompt and sends
 * every outgoing message along one path. A user input result string becomes a
 * SendUserInputResultRequest tagged with the host's invoke id. It is wrapped in a one-item list
 * and sent through the host's DTM UI view model. Replies are passed to ProcessResponseMessages as
 * an asynchronous DTM operation on the UI thread, and derived classes override that method.
 * Resource and token translation calls are forwarded to the host's DTM UI view model, cast to
 * IResourceProvider.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

using Dalsavio.MS0210.Dtm.Shared.Method;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public abstract class BuiltInBaseViewModel : ViewModelElement, IResourceProvider
    {
        protected BuiltInBaseViewModel(IMethodBuiltInHost methodUserInputContentHost)
        {
            MethodUserInputContentHost = methodUserInputContentHost;
        }

        protected IMethodBuiltInHost MethodUserInputContentHost { get; }

        protected void SendUserInputResult(string userInputResult)
        {
            // A null, empty or whitespace-only result throws before any request is built, so
            // nothing is sent for it.
            if (string.IsNullOrWhiteSpace(userInputResult))
            {
                throw new ArgumentException("User input can't be null, empty or whitespace.", "userInputResult");
            }

            SendUserInputResultRequest request = new SendUserInputResultRequest(MethodUserInputContentHost.InvokeId, userInputResult);
            SendMethodUserInputRequest(request);
        }

        protected void SendMethodUserInputRequest(MethodUserInputRequestBase userInputRequestMessage)
        {
            var requests = new FdtList<DtmRequestMessage> { userInputRequestMessage };
            this.SendRequestMessages(requests);
        }

        protected void SendRequestMessages(FdtList<DtmRequestMessage> requests)
        {
            var dtmUiViewModel = MethodUserInputContentHost.DtmUiViewModel;
            // The local function is the reply callback; it does not handle replies itself but
            // starts them as an asynchronous operation on the UI thread, so overrides of
            // ProcessResponseMessages run there.
            dtmUiViewModel.SendRequestMessages(requests, ProcessResponses);

            void ProcessResponses(IEnumerable<DtmResponseMessage> messages)
            {
                var dtmOperation = new DtmOperation(
                                                  "SendMethodInputRequest",
                                                  context => this.ProcessResponseMessages(messages));
                dtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(
                                                  dtmOperation,
                                                  DtmOperationExecutionType.Asynchronous,
                                                  DtmOperationThreadType.UiThread);
            }
        }

        /// <summary>
        /// The default does nothing with replies; derived classes override it to read the answers
        /// to their own requests.
        /// </summary>
        protected virtual void ProcessResponseMessages(IEnumerable<DtmResponseMessage> responseMessages)
        {
        }

        public IResourceTranslator GetDefaultTranslator()
        {
            // The explicit cast throws InvalidCastException if the host's DTM UI view model does
            // not implement IResourceProvider; the same holds for the three methods below.
            return ((IResourceProvider)this.MethodUserInputContentHost.DtmUiViewModel).GetDefaultTranslator();
        }

        public IResourceTranslator GetTranslator(string resourceModule)
        {
            return ((IResourceProvider)this.MethodUserInputContentHost.DtmUiViewModel).GetTranslator(resourceModule);
        }

        public string TranslateToken(ResourceToken token)
        {
            return ((IResourceProvider)this.MethodUserInputContentHost.DtmUiViewModel).TranslateToken(token);
        }

        public string TranslateToken(ResourceToken token, CultureInfo culture)
        {
            return ((IResourceProvider)this.MethodUserInputContentHost.DtmUiViewModel).TranslateToken(token, culture);
        }
    }
}
