using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Base view model of the prompts that a running method shows (the built-ins): sends the user's
    /// answer to the method, under the invoke id of the method page.
    /// </summary>
    public abstract class BuiltInBaseViewModel : ViewModelElement, IResourceProvider
    {
        protected BuiltInBaseViewModel(IMethodBuiltInHost methodUserInputContentHost)
        {
            MethodUserInputContentHost = methodUserInputContentHost;
        }

        /// <summary>The method page that shows the prompt.</summary>
        protected IMethodBuiltInHost MethodUserInputContentHost { get; private set; }

        /// <summary>Sends the user's answer (the user input XML) to the running method.</summary>
        protected void SendUserInputResult(string userInputResult)
        {
            if (string.IsNullOrWhiteSpace(userInputResult))
            {
                throw new ArgumentException("User input can't be null, empty or whitespace.", nameof(userInputResult));
            }

            SendMethodUserInputRequest(new SendUserInputResultRequest(MethodUserInputContentHost.InvokeId, userInputResult));
        }

        /// <summary>Sends one request to the running method.</summary>
        protected void SendMethodUserInputRequest(MethodUserInputRequestBase userInputRequestMessage)
        {
            SendRequestMessages(new FdtList<DtmRequestMessage> { userInputRequestMessage });
        }

        /// <summary>
        /// Sends requests through the user interface; the responses are processed on the user
        /// interface's thread (ProcessResponseMessages).
        /// </summary>
        protected void SendRequestMessages(FdtList<DtmRequestMessage> requests)
        {
            MethodUserInputContentHost.DtmUiViewModel.SendRequestMessages(requests, responses =>
            {
                var operation = new DtmOperation("SendMethodInputRequest", context => ProcessResponseMessages(responses));
                MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(
                    operation,
                    DtmOperationExecutionType.Sync,
                    DtmOperationThreadType.UiThread);
            });
        }

        /// <summary>Override to process the responses to the requests the prompt sent.</summary>
        protected virtual void ProcessResponseMessages(IEnumerable<DtmResponseMessage> responseMessages)
        {
        }

        /// <summary>Prompt texts are translated like the rest of the user interface.</summary>
        public IResourceTranslator GetDefaultTranslator()
        {
            return MethodUserInputContentHost.DtmUiViewModel.GetDefaultTranslator();
        }

        public IResourceTranslator GetTranslator(string resourceModule)
        {
            return MethodUserInputContentHost.DtmUiViewModel.GetTranslator(resourceModule);
        }

        public string TranslateToken(ResourceToken token)
        {
            return MethodUserInputContentHost.DtmUiViewModel.TranslateToken(token);
        }

        public string TranslateToken(ResourceToken token, CultureInfo culture)
        {
            return MethodUserInputContentHost.DtmUiViewModel.TranslateToken(token, culture);
        }
    }
}
