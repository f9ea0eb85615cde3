/*
 * Shows a message for a fixed number of seconds, then reports the Default action back to the
 * running method without any user action and asks the host to clear its content. A one-shot timer
 * started in the constructor drives this. Disposal stops the timer, and the host disposes this
 * view model when its content is replaced or cleared.
 */
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;
using System;
using System.Threading;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns
{
    public class BuiltInDelayViewModel : BuiltInBaseViewModel, IDisposable
    {
        #region Private Fields

        private Timer _delayTimer;
        private string _displayMessage;
        private bool _disposed;
        #endregion

        public BuiltInDelayViewModel(string displayMessage, int delaySeconds, IMethodBuiltInHost methodUserInputContentHost) : base(methodUserInputContentHost)
        {
            DisplayMessage = displayMessage;
            _delayTimer = new Timer(new TimerCallback(DelayTimeUp));
            // For example, 5 seconds becomes a due time of 5000 ms. Timeout.Infinite as the period
            // makes the timer fire once, and 0 fires at once.
            _delayTimer.Change(delaySeconds * 1000, Timeout.Infinite);
        }

        #region Public Properties

        public string DisplayMessage
        {
            get { return _displayMessage; }
            set { SetProperty(ref _displayMessage, value); }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Timer callbacks run on a thread-pool thread, not the UI thread. Clearing the content
        /// makes the host dispose this view model, which disposes the timer too.
        /// </summary>
        private void DelayTimeUp(object state)
        {
            var userInputResult = BuildUserInputResult();
            SendUserInputResult(userInputResult);
            MethodUserInputContentHost.ClearUserInputContent();
        }

        private string BuildUserInputResult()
        {
            var inputResultXmlDoc = UserInputResultXmlHelper.GetUserInputResultTemplate();
            UserInputResultXmlHelper.SetStandardInputAction(ref inputResultXmlDoc, UserActionResultCode.Default);

            return inputResultXmlDoc.OuterXml;
        }

        #endregion


        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. The timer reference is set to null
        /// once it has been disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                // free managed resources
                if (_delayTimer != null)
                {
                    _delayTimer.Dispose();
                    _delayTimer = null;
                }
            }

            _disposed = true;
        }

        #endregion
    }
}
