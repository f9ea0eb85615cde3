using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    /// <summary>
    /// Base view model class for method user input controls
    /// </summary>
    public abstract class BuiltInBaseViewModel : ViewModelElement, IResourceProvider
    {
        /// <summary>
        /// Initializes an instance of the Method user input base view model
        /// </summary>
        /// <param name="methodUserInputContentHost">The method user input content host</param>
        protected BuiltInBaseViewModel(IMethodBuiltInHost methodUserInputContentHost)
        {
            MethodUserInputContentHost = methodUserInputContentHost;
        }

        /// <summary>
        /// Gets the method user input content host
        /// </summary>
        protected IMethodBuiltInHost MethodUserInputContentHost { get; private set; }

        /// <summary>
        /// Sends a user input
        /// </summary>
        /// <param name="userInputResult">The user input result to send</param>
        protected void SendUserInputResult(string userInputResult)
        {
            // Rejects null, empty and whitespace-only results before anything is sent.
            if (string.IsNullOrWhiteSpace(userInputResult))
            {
                throw new ArgumentException($"User input can't be null, empty or whitespace.", nameof(userInputResult));
            }

            // InvokeId is read from the host at send time, so the result carries the invocation
            // current when the user answers.
            var userInputResultMessage = new SendUserInputResultRequest(
                this.MethodUserInputContentHost.InvokeId,
                userInputResult
                );

            SendMethodUserInputRequest(userInputResultMessage);
        }

        /// <summary>
        /// Sends a method user input request - this method only allows a single request to be sent
        /// </summary>
        /// <param name="userInputRequestMessage">The method user input request message</param>
        protected void SendMethodUserInputRequest(MethodUserInputRequestBase userInputRequestMessage)
        {
            // Wraps one request in a list, because SendRequestMessages accepts only a list.
            var requests = new FdtList<DtmRequestMessage>
            {
                userInputRequestMessage
            };

            SendRequestMessages(requests);
        }

        /// <summary>
        /// Sends DTM requests down to the UI function <see cref="DtmUiViewModel"/>
        /// 
        /// This method will execute within the context of a DTM operation.
        /// </summary>
        /// <param name="requests">The collection of requests to send</param>
        protected void SendRequestMessages(FdtList<DtmRequestMessage> requests)
        {
            // Responses arrive through the callback. Processing them is wrapped in a DtmOperation
            // started with Sync execution on the UI thread. This way ProcessResponseMessages
            // overrides run on the UI thread and can update bound properties.
            this.MethodUserInputContentHost.DtmUiViewModel.SendRequestMessages(requests,
                (responses) =>
                {
                    var operation = new DtmOperation(
                        "SendMethodInputRequest",
                        (context) => { this.ProcessResponseMessages(responses); }
                        );

                    this.MethodUserInputContentHost.DtmUiViewModel.UserInterfaceFunctionComponent.DtmOperation.Start(
                        operation,
                        DtmOperationExecutionType.Sync,
                        DtmOperationThreadType.UiThread
                        );
                });
        }

        /// <summary>
        /// Override to provide custom event message processing
        /// </summary>
        /// <param name="responseMessages">The message responses</param>
        protected virtual void ProcessResponseMessages(IEnumerable<DtmResponseMessage> responseMessages)
        {
        }

        #region IResourceProvider Implementation

        /// <summary>
        /// Gets the default resource translator for default add-in resources
        /// </summary>
        /// <returns>A default add-in resource translator</returns>
        public IResourceTranslator GetDefaultTranslator()
        {
            // Translation is delegated to the host's UI view model, so prompts use the same
            // resources and culture as the page.
            return MethodUserInputContentHost.DtmUiViewModel.GetDefaultTranslator();
        }

        /// <summary>
        /// Gets a resource translator for the specified resource module
        /// </summary>
        /// <param name="resourceModule">The resource module</param>
        /// <returns>A  resource translator</returns>
        public IResourceTranslator GetTranslator(string resourceModule)
        {
            return MethodUserInputContentHost.DtmUiViewModel.GetTranslator(resourceModule);
        }

        /// <summary>
        /// Translates a resource token using the default resource translator
        /// </summary>
        /// <param name="token">The resource token to translate</param>
        /// <returns>The translated resource string</returns>
        public string TranslateToken(ResourceToken token)
        {
            return MethodUserInputContentHost.DtmUiViewModel.TranslateToken(token);
        }

        /// <summary>
        /// Gets a translated resource based upon a <see cref="ResourceToken"/> and <see cref="CultureInfo"/> instance
        /// </summary>
        /// <param name="token">The resource token</param>
        /// <param name="culture">The culture used for translation</param>
        /// <returns>The translated resource string</returns>
        public string TranslateToken(ResourceToken token, CultureInfo culture)
        {
            return MethodUserInputContentHost.DtmUiViewModel.TranslateToken(token, culture);
        }

        #endregion
    }
}
